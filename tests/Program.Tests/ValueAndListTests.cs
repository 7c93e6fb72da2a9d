/*
 * Tests the string, value and list helpers directly on blocks from @new, reading results through
 * raw offsets. A string is 24 bytes, holding its text inline or a heap pointer at offset 0, with
 * its size at 16 and capacity at 20. A value is 8 bytes: an int, plus a set byte at 4. A list is
 * 12 bytes holding three pointers: the first element, the end of the used part and the end of the
 * block. A zeroed list block counts as empty.
 */
using Xunit;
using static Tests.Native;

namespace Tests
{
    public unsafe class ValueAndListTests
    {
        private static std.ao* NewString(string text)
        {
            // 24 bytes covers every offset Read uses, up to the capacity int at 20.
            return Module1.StringConstruct((std.ao*)Module1.@new(24u), Text(text));
        }

        [Fact]
        public void StringConstructAssignMoveAssignAndClear()
        {
            std.ao* s = NewString("abc");
            Assert.Equal("abc", Read(s));
            // A three-byte text fits inline, which shows as capacity 15.
            Assert.Equal(15, *(int*)((nint)s + 20));

            // Twenty-six bytes do not fit inline, so the capacity has to grow to at least 26 and
            // the text moves to a heap block.
            Module1.StringAssign(s, Text("a text longer than fifteen"));
            Assert.Equal("a text longer than fifteen", Read(s));
            Assert.True(*(int*)((nint)s + 20) >= 26);

            std.ao* target = NewString("");
            // After the move, the source's size at 16 is 0.
            Module1.StringMoveAssign(target, s);
            Assert.Equal("a text longer than fifteen", Read(target));
            Assert.Equal(0, *(int*)((nint)s + 16));

            Module1.StringClear(target);
            Assert.Equal("", Read(target));
            // Clearing also returns the capacity to 15, the inline value.
            Assert.Equal(15, *(int*)((nint)target + 20));
        }

        [Fact]
        public void MoveAssignCopiesInlineTextAndHandsOverAHeapBlock()
        {
            std.ao* inline = NewString("short");
            std.ao* target = NewString("x");
            // An inline source is copied byte for byte, and the target stays inline at capacity
            // 15.
            Module1.StringMoveAssign(target, inline);
            Assert.Equal("short", Read(target));
            Assert.Equal(15, *(int*)((nint)target + 20));

            std.ao* heap = NewString("a heap text of twenty");
            int block = *(int*)heap;
            // A heap source hands over its block pointer unchanged and is left with a 0 pointer
            // and capacity 0.
            Module1.StringMoveAssign(target, heap);
            Assert.Equal(block, *(int*)target);
            Assert.Equal("a heap text of twenty", Read(target));
            Assert.Equal(0, *(int*)heap);
            Assert.Equal(0, *(int*)((nint)heap + 20));
        }

        [Fact]
        public void AssignFromTheStringsOwnTextTakesThatPart()
        {
            std.ao* s = NewString("hello world");
            // The source points into s itself. Offset 6 of "hello world" starts "world", so the
            // result is those five bytes.
            Module1.StringAssign(s, (sbyte*)((nint)s + 6));
            Assert.Equal("world", Read(s));
        }

        [Fact]
        public void BcAssignCopiesASetValueAndZeroesAnUnsetOne()
        {
            bc* source = (bc*)Module1.@new(8u);
            bc* target = (bc*)Module1.@new(8u);
            *(int*)source = 42;
            *(byte*)((nint)source + 4) = 1;
            // With the byte at 4 set, the int 42 is copied.
            Module1.BcAssign(target, source);
            Assert.True(Module1.BcIsSet(target));
            Assert.Equal(42, Module1.GetIntValue(target));

            *(byte*)((nint)source + 4) = 0;
            // With the source's set byte clear, the target reads as unset and its int becomes 0,
            // not the old 42.
            Module1.BcAssign(target, source);
            Assert.False(Module1.BcIsSet(target));
            Assert.Equal(0, Module1.GetIntValue(target));
        }

        private static CMTScaleKeyScale** Slot(CMTScaleKeyScale* element)
        {
            // Push back takes a pointer to a slot holding the element, so each element gets its
            // own 4-byte slot.
            CMTScaleKeyScale** slot = (CMTScaleKeyScale**)Module1.@new(4u);
            *(int*)slot = (int)element;
            return slot;
        }

        [Fact]
        public void PushBackGrowsAndDeleteAllEmptiesTheList()
        {
            std.bf* list = (std.bf*)Module1.@new(12u);
            int[] elements = new int[5];
            for (int i = 0; i < elements.Length; i++)
            {
                elements[i] = (int)Module1.@new(4u);
                Module1.ScaleKeyScaleVectorPushBack(list, Slot((CMTScaleKeyScale*)elements[i]));
            }

            Assert.Equal(5u, Module1.ScaleKeyScaleVectorSize(list));
            // Capacity grows 1, 2, 3, 4, 6: the larger of size + 1 and capacity * 1.5.
            Assert.Equal(6, (*(int*)((nint)list + 8) - *(int*)list) / 4);
            // Each position holds the elements in push order.
            for (uint i = 0; i < 5u; i++)
            {
                Assert.Equal(elements[i], *(int*)Module1.ScaleKeyScaleVectorAt(list, i));
            }

            int first = *(int*)list;
            // DeleteVectorItems leaves size 0 but keeps the same block, and each of the five
            // entries reads 0 afterwards.
            Module1.DeleteVectorItems(list);
            Assert.Equal(0u, Module1.ScaleKeyScaleVectorSize(list));
            Assert.Equal(first, *(int*)list);
            for (int i = 0; i < 5; i++)
            {
                Assert.Equal(0, *(int*)(first + 4 * i));
            }
        }

        [Fact]
        public void PushBackOfAnElementOfAFullListKeepsItsValue()
        {
            std.bf* list = (std.bf*)Module1.@new(12u);
            Module1.ScaleKeyScaleVectorPushBack(list, Slot((CMTScaleKeyScale*)Module1.@new(4u)));
            Module1.ScaleKeyScaleVectorPushBack(list, Slot((CMTScaleKeyScale*)Module1.@new(4u)));
            // After two push backs the used end equals the block end, so a third push back needs a
            // new block.
            Assert.Equal(*(int*)((nint)list + 4), *(int*)((nint)list + 8));
            int oldBlock = *(int*)list;
            int value = *(int*)Module1.ScaleKeyScaleVectorAt(list, 0u);

            // The argument points into the old block, yet index 2 ends up holding the value that
            // was at index 0.
            Module1.ScaleKeyScaleVectorPushBack(list, Module1.ScaleKeyScaleVectorAt(list, 0u));

            Assert.NotEqual(oldBlock, *(int*)list);
            Assert.Equal(3u, Module1.ScaleKeyScaleVectorSize(list));
            Assert.Equal(value, *(int*)Module1.ScaleKeyScaleVectorAt(list, 2u));
        }

        [Fact]
        public void DeleteAllLeavesAnEmptyOrNullListAlone()
        {
            std.bf* list = (std.bf*)Module1.@new(12u);
            Module1.ScaleKeyScaleVectorPushBack(list, Slot((CMTScaleKeyScale*)Module1.@new(4u)));
            Module1.DeleteVectorItems(list);
            int first = *(int*)list;

            // A second delete on the now empty list and a delete of null change nothing. The first
            // pointer and the used end stay equal, and the block end stays 4 bytes on, a capacity
            // of one.
            Module1.DeleteVectorItems(list);
            Module1.DeleteVectorItems(null);

            Assert.Equal(first, *(int*)list);
            Assert.Equal(first, *(int*)((nint)list + 4));
            Assert.Equal(first + 4, *(int*)((nint)list + 8));
        }
    }
}
