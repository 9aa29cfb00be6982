//Generated, do not edit!
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
private static void Write(SoulProtocol.StarupMsg.Hole obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.StarupMsg.Hole)) ThrowUnexpectedSubtype(typeof(SoulProtocol.StarupMsg.Hole),obj.GetType());

int val = obj.index;
ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
ProtoWriter.WriteInt32(val, writer);
val = obj.id;
ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
ProtoWriter.WriteInt32(val, writer);
ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.StarupMsg.Hole Read(SoulProtocol.StarupMsg.Hole obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
case 1: if(obj==null){ SoulProtocol.StarupMsg.Hole __newObj = new SoulProtocol.StarupMsg.Hole();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.index = reader.ReadInt32();
break;
case 2: if(obj==null){ SoulProtocol.StarupMsg.Hole __newObj = new SoulProtocol.StarupMsg.Hole();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.id = reader.ReadInt32();
break;
default:if(obj==null){ SoulProtocol.StarupMsg.Hole __newObj = new SoulProtocol.StarupMsg.Hole();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.StarupMsg.Hole __newObj = new SoulProtocol.StarupMsg.Hole();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
private static void Write(SoulProtocol.StarupReq obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.StarupReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.StarupReq),obj.GetType());

int val = obj.pos;
ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
ProtoWriter.WriteInt32(val, writer);
val = obj.owner;
ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
ProtoWriter.WriteInt32(val, writer);
ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.StarupReq Read(SoulProtocol.StarupReq obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
case 1: if(obj==null){ SoulProtocol.StarupReq __newObj = new SoulProtocol.StarupReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.pos = reader.ReadInt32();
break;
case 2: if(obj==null){ SoulProtocol.StarupReq __newObj = new SoulProtocol.StarupReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.owner = reader.ReadInt32();
break;
default:if(obj==null){ SoulProtocol.StarupReq __newObj = new SoulProtocol.StarupReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.StarupReq __newObj = new SoulProtocol.StarupReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
private static void Write(SoulProtocol.StoneSaleBoxMsg obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.StoneSaleBoxMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.StoneSaleBoxMsg),obj.GetType());

ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.StoneSaleBoxMsg Read(SoulProtocol.StoneSaleBoxMsg obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
default:if(obj==null){ SoulProtocol.StoneSaleBoxMsg __newObj = new SoulProtocol.StoneSaleBoxMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.StoneSaleBoxMsg __newObj = new SoulProtocol.StoneSaleBoxMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
private static void Write(SoulProtocol.StoneSaleBoxReq obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.StoneSaleBoxReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.StoneSaleBoxReq),obj.GetType());

uint val = obj.item_index;
ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
ProtoWriter.WriteUInt32(val, writer);
val = obj.item_num;
ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
ProtoWriter.WriteUInt32(val, writer);
ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.StoneSaleBoxReq Read(SoulProtocol.StoneSaleBoxReq obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
case 1: if(obj==null){ SoulProtocol.StoneSaleBoxReq __newObj = new SoulProtocol.StoneSaleBoxReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.item_index = reader.ReadUInt32();
break;
case 2: if(obj==null){ SoulProtocol.StoneSaleBoxReq __newObj = new SoulProtocol.StoneSaleBoxReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.item_num = reader.ReadUInt32();
break;
default:if(obj==null){ SoulProtocol.StoneSaleBoxReq __newObj = new SoulProtocol.StoneSaleBoxReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.StoneSaleBoxReq __newObj = new SoulProtocol.StoneSaleBoxReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
private static void Write(SoulProtocol.StoneSaleInfoMsg obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.StoneSaleInfoMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.StoneSaleInfoMsg),obj.GetType());

if(obj.items!=null){ List<SoulProtocol.StoneSaleInfoMsg.item>.Enumerator en = obj.items.GetEnumerator();
while(en.MoveNext()){var sub = en.Current;
ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
SubItemToken token = ProtoWriter.StartSubItem(sub, writer);
Write(sub, writer);
ProtoWriter.EndSubItem(token, writer);
}}
ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.StoneSaleInfoMsg Read(SoulProtocol.StoneSaleInfoMsg obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
case 1: if(obj==null){ SoulProtocol.StoneSaleInfoMsg __newObj = new SoulProtocol.StoneSaleInfoMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
{List<SoulProtocol.StoneSaleInfoMsg.item> tmp = obj.items;
if(tmp==null) tmp = new System.Collections.Generic.List<SoulProtocol.StoneSaleInfoMsg.item>();
int field = reader.FieldNumber;
do { SubItemToken token = ProtoReader.StartSubItem(reader); SoulProtocol.StoneSaleInfoMsg.item sub = Read((SoulProtocol.StoneSaleInfoMsg.item)null, reader); ProtoReader.EndSubItem(token, reader); tmp.Add(sub); } while (reader.TryReadFieldHeader(field));
}
break;
default:if(obj==null){ SoulProtocol.StoneSaleInfoMsg __newObj = new SoulProtocol.StoneSaleInfoMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.StoneSaleInfoMsg __newObj = new SoulProtocol.StoneSaleInfoMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
private static void Write(SoulProtocol.StoneSaleInfoMsg.item obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.StoneSaleInfoMsg.item)) ThrowUnexpectedSubtype(typeof(SoulProtocol.StoneSaleInfoMsg.item),obj.GetType());

uint val = obj.index;
ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
ProtoWriter.WriteUInt32(val, writer);
val = obj.num;
ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
ProtoWriter.WriteUInt32(val, writer);
ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.StoneSaleInfoMsg.item Read(SoulProtocol.StoneSaleInfoMsg.item obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
case 1: if(obj==null){ SoulProtocol.StoneSaleInfoMsg.item __newObj = new SoulProtocol.StoneSaleInfoMsg.item();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.index = reader.ReadUInt32();
break;
case 2: if(obj==null){ SoulProtocol.StoneSaleInfoMsg.item __newObj = new SoulProtocol.StoneSaleInfoMsg.item();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.num = reader.ReadUInt32();
break;
default:if(obj==null){ SoulProtocol.StoneSaleInfoMsg.item __newObj = new SoulProtocol.StoneSaleInfoMsg.item();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.StoneSaleInfoMsg.item __newObj = new SoulProtocol.StoneSaleInfoMsg.item();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
private static void Write(SoulProtocol.StoneSaleInfoReq obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.StoneSaleInfoReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.StoneSaleInfoReq),obj.GetType());

ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.StoneSaleInfoReq Read(SoulProtocol.StoneSaleInfoReq obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
default:if(obj==null){ SoulProtocol.StoneSaleInfoReq __newObj = new SoulProtocol.StoneSaleInfoReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.StoneSaleInfoReq __newObj = new SoulProtocol.StoneSaleInfoReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
private static void Write(SoulProtocol.StoneUpgradeMsg obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.StoneUpgradeMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.StoneUpgradeMsg),obj.GetType());

int val = obj.pos;
ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
ProtoWriter.WriteInt32(val, writer);
if(obj.holes!=null){ List<SoulProtocol.StoneUpgradeMsg.Hole>.Enumerator en = obj.holes.GetEnumerator();
while(en.MoveNext()){var sub = en.Current;
ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
SubItemToken token = ProtoWriter.StartSubItem(sub, writer);
Write(sub, writer);
ProtoWriter.EndSubItem(token, writer);
}}
ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.StoneUpgradeMsg Read(SoulProtocol.StoneUpgradeMsg obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
case 1: if(obj==null){ SoulProtocol.StoneUpgradeMsg __newObj = new SoulProtocol.StoneUpgradeMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.pos = reader.ReadInt32();
break;
case 2: if(obj==null){ SoulProtocol.StoneUpgradeMsg __newObj = new SoulProtocol.StoneUpgradeMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
{List<SoulProtocol.StoneUpgradeMsg.Hole> tmp = obj.holes;
if(tmp==null) tmp = new System.Collections.Generic.List<SoulProtocol.StoneUpgradeMsg.Hole>();
int field = reader.FieldNumber;
do { SubItemToken token = ProtoReader.StartSubItem(reader); SoulProtocol.StoneUpgradeMsg.Hole sub = Read((SoulProtocol.StoneUpgradeMsg.Hole)null, reader); ProtoReader.EndSubItem(token, reader); tmp.Add(sub); } while (reader.TryReadFieldHeader(field));
}
break;
default:if(obj==null){ SoulProtocol.StoneUpgradeMsg __newObj = new SoulProtocol.StoneUpgradeMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.StoneUpgradeMsg __newObj = new SoulProtocol.StoneUpgradeMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
private static void Write(SoulProtocol.StoneUpgradeMsg.Hole obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.StoneUpgradeMsg.Hole)) ThrowUnexpectedSubtype(typeof(SoulProtocol.StoneUpgradeMsg.Hole),obj.GetType());

int val = obj.index;
ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
ProtoWriter.WriteInt32(val, writer);
val = obj.id;
ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
ProtoWriter.WriteInt32(val, writer);
ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.StoneUpgradeMsg.Hole Read(SoulProtocol.StoneUpgradeMsg.Hole obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
case 1: if(obj==null){ SoulProtocol.StoneUpgradeMsg.Hole __newObj = new SoulProtocol.StoneUpgradeMsg.Hole();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.index = reader.ReadInt32();
break;
case 2: if(obj==null){ SoulProtocol.StoneUpgradeMsg.Hole __newObj = new SoulProtocol.StoneUpgradeMsg.Hole();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.id = reader.ReadInt32();
break;
default:if(obj==null){ SoulProtocol.StoneUpgradeMsg.Hole __newObj = new SoulProtocol.StoneUpgradeMsg.Hole();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.StoneUpgradeMsg.Hole __newObj = new SoulProtocol.StoneUpgradeMsg.Hole();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
private static void Write(SoulProtocol.StoneUpgradeReq obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.StoneUpgradeReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.StoneUpgradeReq),obj.GetType());

int val = obj.pos;
ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
ProtoWriter.WriteInt32(val, writer);
val = obj.index;
ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
ProtoWriter.WriteInt32(val, writer);
ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.StoneUpgradeReq Read(SoulProtocol.StoneUpgradeReq obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
case 1: if(obj==null){ SoulProtocol.StoneUpgradeReq __newObj = new SoulProtocol.StoneUpgradeReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.pos = reader.ReadInt32();
break;
case 2: if(obj==null){ SoulProtocol.StoneUpgradeReq __newObj = new SoulProtocol.StoneUpgradeReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.index = reader.ReadInt32();
break;
default:if(obj==null){ SoulProtocol.StoneUpgradeReq __newObj = new SoulProtocol.StoneUpgradeReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.StoneUpgradeReq __newObj = new SoulProtocol.StoneUpgradeReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
private static void Write(SoulProtocol.SummonActorReq obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.SummonActorReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.SummonActorReq),obj.GetType());

if(obj.ids!=null){ List<uint>.Enumerator en = obj.ids.GetEnumerator();
while(en.MoveNext()) {
var val = en.Current;
ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
ProtoWriter.WriteUInt32(val, writer);
}}

float val2 = obj.posx;
ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
ProtoWriter.WriteSingle(val2, writer);

val2 = obj.posy;
ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
ProtoWriter.WriteSingle(val2, writer);
int val3 = obj.camp;
ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
ProtoWriter.WriteInt32(val3, writer);
uint val4 = obj.followid;
ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
ProtoWriter.WriteUInt32(val4, writer);
val4 = obj.triggerid;
ProtoWriter.WriteFieldHeader(6, WireType.Varint, writer);
ProtoWriter.WriteUInt32(val4, writer);
ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.SummonActorReq Read(SoulProtocol.SummonActorReq obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
case 1: if(obj==null){ SoulProtocol.SummonActorReq __newObj = new SoulProtocol.SummonActorReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
{List<uint> tmp = obj.ids;
if(tmp==null) tmp = new System.Collections.Generic.List<uint>();
if(reader.WireType != WireType.String) {
int field12 = reader.FieldNumber;
do {
tmp.Add(reader.ReadUInt32()); 
} while (reader.TryReadFieldHeader(field12));

} else { SubItemToken block12 = ProtoReader.StartSubItem(reader);
while(ProtoReader.HasSubValue(WireType.Varint, reader))tmp.Add(reader.ReadUInt32()); ProtoReader.EndSubItem(block12, reader);
}}
break;
case 2: if(obj==null){ SoulProtocol.SummonActorReq __newObj = new SoulProtocol.SummonActorReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.posx = reader.ReadSingle();
break;
case 3: if(obj==null){ SoulProtocol.SummonActorReq __newObj = new SoulProtocol.SummonActorReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.posy = reader.ReadSingle();
break;
case 4: if(obj==null){ SoulProtocol.SummonActorReq __newObj = new SoulProtocol.SummonActorReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.camp = reader.ReadInt32();
break;
case 5: if(obj==null){ SoulProtocol.SummonActorReq __newObj = new SoulProtocol.SummonActorReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.followid = reader.ReadUInt32();
break;
case 6: if(obj==null){ SoulProtocol.SummonActorReq __newObj = new SoulProtocol.SummonActorReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.triggerid = reader.ReadUInt32();
break;
default:if(obj==null){ SoulProtocol.SummonActorReq __newObj = new SoulProtocol.SummonActorReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.SummonActorReq __newObj = new SoulProtocol.SummonActorReq();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
private static void Write(SoulProtocol.SyncNetDelayMsg obj, ProtoWriter writer){
if(obj.GetType() != typeof(SoulProtocol.SyncNetDelayMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.SyncNetDelayMsg),obj.GetType());

uint val = obj.index;
ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
ProtoWriter.WriteUInt32(val, writer);
val = obj.delay;
ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
ProtoWriter.WriteUInt32(val, writer);
ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
}
private static SoulProtocol.SyncNetDelayMsg Read(SoulProtocol.SyncNetDelayMsg obj, ProtoReader reader){
int num;
while((num = reader.ReadFieldHeader()) > 0) switch(num){
case 1: if(obj==null){ SoulProtocol.SyncNetDelayMsg __newObj = new SoulProtocol.SyncNetDelayMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.index = reader.ReadUInt32();
break;
case 2: if(obj==null){ SoulProtocol.SyncNetDelayMsg __newObj = new SoulProtocol.SyncNetDelayMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
obj.delay = reader.ReadUInt32();
break;
default:if(obj==null){ SoulProtocol.SyncNetDelayMsg __newObj = new SoulProtocol.SyncNetDelayMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
reader.AppendExtensionData((IExtensible)obj);
break; // end <fields> switch
} // end while
if(obj==null){ SoulProtocol.SyncNetDelayMsg __newObj = new SoulProtocol.SyncNetDelayMsg();ProtoReader.NoteObject(__newObj, reader);obj = __newObj;}
return obj;
}
}
