/*
 * Drives the SAX element handlers through their register, start, end, attribute and error calls,
 * and checks the results by reading fixed offsets. Each handler is built by Native.Handler on a
 * zeroed block from @new. State reads the int at 0x10c, and the other offsets hold per-handler
 * results. Order matters: a handler must be registered before its start element moves State from 0
 * to 1, and its own end element then moves State to 2. Each test builds fresh handlers, so no test
 * depends on another's handler.
 */
using Xunit;
using static Tests.Native;

namespace Tests
{
    public unsafe class HandlerTests
    {
        [Fact]
        public void RegisteredHandlerOpensOnItsStartAndClosesOnItsEnd()
        {
            // Construction alone leaves State at 0. Registration is what lets the later start
            // element change it, as HandlerNeverRegisteredStaysClosed shows by leaving it out.
            CMTXmlLegacyPluDate* handler = Handler<CMTXmlLegacyPluDate>(Module1.PluDateElementName());
            Module1.PluDateRegister(handler);
            Assert.Equal(0, State(handler));

            // Starting aft moves State to 1. While the element is open, the attribute call returns
            // true; agf is passed for both of its text arguments.
            Module1.PluDateStartElement(handler, Module1.aft);
            Assert.Equal(1, State(handler));
            Assert.True(Module1.PluDateAttribute(handler, Module1.agf, Module1.agf));

            // A nested start and end of agf inside the open element leaves State at 1, so only the
            // end of aft closes it.
            Module1.PluDateStartElement(handler, Module1.agf);
            Module1.PluDateEndElement(handler, Module1.agf);
            Assert.Equal(1, State(handler));

            // Ending aft moves State to 2, and after that the same attribute call returns false.
            Module1.PluDateEndElement(handler, Module1.aft);
            Assert.Equal(2, State(handler));
            Assert.False(Module1.PluDateAttribute(handler, Module1.agf, Module1.agf));
        }

        [Fact]
        public void HandlerNeverRegisteredStaysClosed()
        {
            // Without PluDateRegister, the start of aft leaves State at 0.
            CMTXmlLegacyPluDate* handler = Handler<CMTXmlLegacyPluDate>(Module1.PluDateElementName());
            Module1.PluDateStartElement(handler, Module1.aft);
            Assert.Equal(0, State(handler));
        }

        /// <summary>A registered scale whose element has opened (the scale's start goes to the base handler).</summary>
        private static CMTXmlLegacyScale* OpenScale()
        {
            CMTXmlLegacyScale* scale = Handler<CMTXmlLegacyScale>(Module1.ScaleElementName());
            Module1.ScaleRegister(scale);
            // The start goes through cch on the handler cast to its base type. The later tests
            // treat alk as the name whose end closes the scale.
            Module1.cch((CXMLSAXObject*)scale, Module1.alk);
            return scale;
        }

        [Fact]
        public void ErrorKeepsTheMessageAndAnEndAfterItDoesNoEndWork()
        {
            CMTXmlLegacyScale* scale = OpenScale();

            // ScaleError sets State to -1 and copies the message into a string. That string sits
            // 24 bytes past the pointer stored at offset 4 of the handler.
            Module1.ScaleError(scale, Text("bad value"));
            Assert.Equal(-1, State(scale));
            Assert.Equal("bad value", Read((std.ao*)(*(int*)((nint)scale + 4) + 24)));

            // With State at -1, ending alk neither changes State nor builds the connect
            // parameters, so the pointer at 0x134 stays 0.
            Module1.ScaleEndElement(scale, Module1.alk);
            Assert.Equal(-1, State(scale));
            Assert.Equal(0, *(int*)((nint)scale + 0x134));
        }

        private static CMTXmlLegacyPaymentMethod* OpenPaymentMethod(int paymentType, int second)
        {
            sbyte* name = Text("payment");
            CMTXmlLegacyPaymentMethod* handler = Handler<CMTXmlLegacyPaymentMethod>(name);
            Module1.PaymentMethodRegister(handler);
            // The payment pair is written after the start: the payment type goes into the int at
            // 420 and the second value into the int at 416.
            Module1.PaymentMethodStartElement(handler, name);
            *(int*)((nint)handler + 420) = paymentType;
            *(int*)((nint)handler + 416) = second;
            return handler;
        }

        [Fact]
        public void PaymentPairMapsToItsKindWhenTheElementCloses()
        {
            CMTXmlLegacyPaymentMethod* handler = OpenPaymentMethod(2, 7);
            // The name argument is the handler's own bytes at offset 8.
            Module1.PaymentMethodEndElement(handler, (sbyte*)((nint)handler + 8));
            // The pair 2 and 7 writes 4 into the int at 0x170 and sets the byte at 0x174 to 1, and
            // the element closes with State 2.
            Assert.Equal(4, *(int*)((nint)handler + 0x170));
            Assert.Equal(1, *(byte*)((nint)handler + 0x174));
            Assert.Equal(2, State(handler));
        }

        [Theory]
        [InlineData(3, 6, 1)]
        [InlineData(2, 8, 0)]
        public void PaymentPairsThatAlsoSetTheSecondValue(int paymentType, int second, int expected)
        {
            CMTXmlLegacyPaymentMethod* handler = OpenPaymentMethod(paymentType, second);
            *(int*)((nint)handler + 0x170) = 9;
            // 0x170 is set to 9 beforehand so that the 0 written there shows. The second value
            // goes into 0x198 with its byte at 0x19c set: the pair 3 and 6 gives 1, and the pair 2
            // and 8 gives 0.
            Module1.PaymentMethodEndElement(handler, (sbyte*)((nint)handler + 8));
            Assert.Equal(0, *(int*)((nint)handler + 0x170));
            Assert.Equal(expected, *(int*)((nint)handler + 0x198));
            Assert.Equal(1, *(byte*)((nint)handler + 0x19c));
        }

        [Fact]
        public void PaymentPairMatchingNoneLeavesTheValues()
        {
            CMTXmlLegacyPaymentMethod* handler = OpenPaymentMethod(9, 9);
            *(int*)((nint)handler + 0x170) = 5;
            *(int*)((nint)handler + 0x198) = 6;
            // For the pair 9 and 9 no kind is written. 0x170 and 0x198 keep 5 and 6, and the byte
            // at 0x174 stays 0, while the bytes at 0x18c and 0x18d read 1.
            Module1.PaymentMethodEndElement(handler, (sbyte*)((nint)handler + 8));
            Assert.Equal(5, *(int*)((nint)handler + 0x170));
            Assert.Equal(0, *(byte*)((nint)handler + 0x174));
            Assert.Equal(6, *(int*)((nint)handler + 0x198));
            Assert.Equal(1, *(byte*)((nint)handler + 0x18c));
            Assert.Equal(1, *(byte*)((nint)handler + 0x18d));
        }

        private static CMTXmlLegacyPresetKey* OpenPresetKey(int key, bool set)
        {
            CMTXmlLegacyPresetKey* handler = Handler<CMTXmlLegacyPresetKey>(Module1.ait);
            Module1.PresetKeyRegister(handler);
            // After the start of ait, the key object pointer goes at 0x124, the value 42 at 0x160,
            // and its set flag at 0x164.
            Module1.PresetKeyStartElement(handler, Module1.ait);
            *(int*)((nint)handler + 0x124) = key;
            *(int*)((nint)handler + 0x160) = 42;
            *(byte*)((nint)handler + 0x164) = (byte)(set ? 1 : 0);
            return handler;
        }

        [Fact]
        public void PresetValueReachesTheKeyObjectWhenTheElementCloses()
        {
            // The key object is an 8-byte zeroed block. The end element writes 42 into its first
            // int and 1 into its byte at 4.
            int key = (int)Module1.@new(8u);
            CMTXmlLegacyPresetKey* handler = OpenPresetKey(key, true);
            Module1.PresetKeyEndElement(handler, Module1.ait);
            Assert.Equal(42, *(int*)key);
            Assert.Equal(1, *(byte*)(key + 4));

            bc* value = (bc*)Module1.@new(8u);
            // PresetKeyGetValue fills a separate 8-byte block, which BcIsSet and GetIntValue then
            // read as set with 42.
            Module1.PresetKeyGetValue(handler, value);
            Assert.True(Module1.BcIsSet(value));
            Assert.Equal(42, Module1.GetIntValue(value));
        }

        [Fact]
        public void PresetKeyWithoutItsFlagOrKeyObjectHandsNothingOn()
        {
            int key = (int)Module1.@new(8u);
            CMTXmlLegacyPresetKey* unset = OpenPresetKey(key, false);
            // With the flag at 0x164 clear, the key object stays zero, yet State still reaches 2.
            Module1.PresetKeyEndElement(unset, Module1.ait);
            Assert.Equal(0, *(int*)key);
            Assert.Equal(2, State(unset));

            CMTXmlLegacyPresetKey* keyless = OpenPresetKey(0, true);
            // With 0 as the key object pointer, the end element still closes the handler.
            Module1.PresetKeyEndElement(keyless, Module1.ait);
            Assert.Equal(2, State(keyless));
        }

        [Fact]
        public void ScaleEndRebuildsTheConnectParameters()
        {
            CMTXmlLegacyScale* scale = OpenScale();
            *(int*)((nint)scale + 0x1bc) = 7;
            *(int*)((nint)scale + 0x1b8) = 9;

            // Ending a name other than alk leaves the connect parameters at 0x134 unbuilt.
            Module1.ScaleEndElement(scale, Module1.agf);
            Assert.Equal(0, *(int*)((nint)scale + 0x134));

            // Ending alk allocates three ints, 0 then 7 then 9. The 7 comes from 0x1bc and the 9
            // from 0x1b8, and State becomes 2.
            Module1.ScaleEndElement(scale, Module1.alk);
            int connectParams = *(int*)((nint)scale + 0x134);
            Assert.NotEqual(0, connectParams);
            Assert.Equal(new[] { 0, 7, 9 }, new[] { *(int*)connectParams, *(int*)(connectParams + 4), *(int*)(connectParams + 8) });
            Assert.Equal(2, State(scale));
        }

        [Fact]
        public void DatasStoreValueKeepsACopyOfTheLastValue()
        {
            CMTXmlLegacyDatas* datas = Handler<CMTXmlLegacyDatas>(Module1.uu);
            Module1.DatasStoreValue(datas, Text("first"));
            sbyte* second = Text("second");
            // The second call replaces the first value. The pointer at 308 differs from the
            // argument, so the handler keeps its own copy of the text.
            Module1.DatasStoreValue(datas, second);

            int stored = *(int*)((nint)datas + 308);
            Assert.NotEqual((int)second, stored);
            Assert.Equal("second", new string((sbyte*)stored));
        }
    }
}
