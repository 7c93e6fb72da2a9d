/*
 * Each handler is built and registered, given a start event, an end event for the nested name, and
 * two raw int writes before the end event for its own name. Only then are its results read.
 */
using System;

/// <summary>
/// Sends a Scale handler and a PaymentMethod handler their elements as a SAX parser would, and
/// prints what each produced when its element closed.
/// </summary>
internal static unsafe class Example
{
    private static void Main()
    {
        sbyte* nested = Module1.ElementNameCopy("value");

        // The 0x1c0-byte block matches CMTXmlLegacyScale. SaxObjectConstruct fills only its
        // CXMLSAXObject part, giving it a new parser and state 0.
        CXMLSAXObject* scale = Module1.SaxObjectConstruct((CXMLSAXObject*)Module1.@new(0x1c0u), Module1.ScaleElementName());
        Module1.ScaleRegister((CMTXmlLegacyScale*)scale);
        // cch sets state 1 only if this name is among the parser's start names, compared ignoring
        // case.
        Module1.cch(scale, Module1.ScaleElementName());
        Module1.cch(scale, nested);
        Module1.ScaleEndElement((CMTXmlLegacyScale*)scale, nested);
        *(int*)((nint)scale + 0x1bc) = 3001;
        *(int*)((nint)scale + 0x1b8) = 5;
        Module1.ScaleEndElement((CMTXmlLegacyScale*)scale, Module1.ScaleElementName());
        int connectParams = *(int*)((nint)scale + 0x134);
        // connectParams holds an address, read with the CMTObjectConnectParams layout of ints at
        // 0, 4 and 8.
        Console.WriteLine("scale connect parameters: {0} {1} {2}", *(int*)connectParams, *(int*)(connectParams + 4), *(int*)(connectParams + 8));

        sbyte* paymentName = Module1.ElementNameCopy("payment");
        // The 0x1a8 bytes match CMTXmlLegacyPaymentMethod.
        CXMLSAXObject* payment = Module1.SaxObjectConstruct((CXMLSAXObject*)Module1.@new(0x1a8u), paymentName);
        Module1.PaymentMethodRegister((CMTXmlLegacyPaymentMethod*)payment);
        Module1.PaymentMethodStartElement((CMTXmlLegacyPaymentMethod*)payment, paymentName);
        Module1.PaymentMethodStartElement((CMTXmlLegacyPaymentMethod*)payment, nested);
        Module1.PaymentMethodEndElement((CMTXmlLegacyPaymentMethod*)payment, nested);
        *(int*)((nint)payment + 420) = 2;
        *(int*)((nint)payment + 416) = 7;
        Module1.PaymentMethodEndElement((CMTXmlLegacyPaymentMethod*)payment, paymentName);
        Console.WriteLine("payment kind: {0}", *(int*)((nint)payment + 0x170));
    }
}
