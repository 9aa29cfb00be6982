/*
 * Checks the ProtoSerializer against protobuf wire bytes. The tests cover a message's exact
 * encoding, round trips of repeated nested messages and enums, fields kept that the type does not
 * declare, and refusal of types without a contract. Bytes serializes into an array and Back
 * deserializes from one, both through one shared serializer.
 */
using System;
using System.IO;
using ProtoBuf;
using SoulProtocol;
using Xunit;

public class ProtoSerializerTests
{
    static readonly ProtoSerializer Model = new ProtoSerializer();

    static byte[] Bytes(object msg)
    {
        var ms = new MemoryStream();
        Model.Serialize(ms, msg);
        return ms.ToArray();
    }

    static T Back<T>(byte[] data)
    {
        // A null existing value asks for a new instance of T.
        return (T)Model.Deserialize(new MemoryStream(data), null, typeof(T));
    }

    [Fact]
    public void AdvanceMsgHasTheKnownBytes()
    {
        var msg = new AdvanceMsg { pos = 1 };
        msg.holes.Add(new AdvanceMsg.Hole { index = 2, id = 7 });
        var data = Bytes(msg);
        Assert.Equal(new byte[] { 0x08, 0x01, 0x12, 0x04, 0x08, 0x02, 0x10, 0x07 }, data);
    }

    [Fact]
    public void RepeatedNestedMessagesAndEnumsComeBack()
    {
        var msg = new DressInfoMsg { cowwool = 9 };
        var dress = new DressInfoMsg.Dress { id = 4 };
        dress.chips.Add(new Chip());
        msg.dresses.Add(dress);
        msg.dresses.Add(new DressInfoMsg.Dress { id = 5 });
        var back = Back<DressInfoMsg>(Bytes(msg));
        Assert.Equal(new uint[] { 4, 5 }, back.dresses.ConvertAll(d => d.id).ToArray());
        Assert.Single(back.dresses[0].chips);

        var kind = Back<HeroSoulRaidRecord.Type>(Bytes(HeroSoulRaidRecord.Type.my_raid));
        Assert.Equal(HeroSoulRaidRecord.Type.my_raid, kind);
        // 7 is not a declared member of the enum, so serializing it throws.
        Assert.Throws<ProtoException>(() => Bytes((HeroSoulRaidActivateOrUpgradAltarResult.Error)7));
    }

    [Fact]
    public void UnknownFieldsSurviveAReadAndAWrite()
    {
        // Field 1 = 6 (day), then field 9 = 42, which DailyDiscountInfoMsg does not declare.
        var data = new byte[] { 0x08, 0x06, 0x48, 0x2A };
        var msg = Back<DailyDiscountInfoMsg>(data);
        Assert.Equal(6u, msg.day);
        // Writing the message again reproduces the undeclared field byte for byte.
        Assert.Equal(data, Bytes(msg));
    }

    class AdvanceMsgSubclass : AdvanceMsg { }
    class NotAContract { }

    [Fact]
    public void SubclassesAndUnknownTypesAreRefused()
    {
        // A subclass of a contract type is refused just like a class with no contract at all.
        Assert.ThrowsAny<InvalidOperationException>(() => Bytes(new AdvanceMsgSubclass()));
        Assert.ThrowsAny<InvalidOperationException>(() => Bytes(new NotAContract()));
    }
}
