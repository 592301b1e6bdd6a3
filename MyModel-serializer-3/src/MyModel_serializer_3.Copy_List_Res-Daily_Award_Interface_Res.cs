/*
 * Serializes and deserializes a set of request and response messages with protobuf-net, using one
 * static Write and one static Read overload per message type inside a TypeModel subclass. Write
 * sends each field to a ProtoWriter as a field header plus payload. It calls the matching Write
 * overload for nested messages, framed by StartSubItem and EndSubItem, and ends by appending any
 * stored unknown fields. Read loops over field headers from a ProtoReader and switches on the
 * field number. It creates the target object on the first field seen and calls the matching Read
 * overload for nested messages. Unknown fields are kept as extension data when reading and sent
 * again when writing, so they survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_3 : TypeModel
{
   /// <summary>
   /// Writes errorCode as field 1, then one length-delimited field-2 record per copyRes element,
   /// then one field-3 record per boxInfo element, in list order.
   /// </summary>
   private static void Write(rennotia.Copy_List_Res obj, ProtoBuf.ProtoWriter dest)
   {
      // The runtime type must equal the declared type exactly, because this routine knows only
      // this type's fields; a subclass makes ThrowUnexpectedSubtype throw. A null obj fails here
      // with a NullReferenceException, so callers must pass an instance.
      if(((object) obj).GetType() != (object)typeof(rennotia.Copy_List_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_List_Res), ((object) obj).GetType());
      // errorCode is written even when it is zero; field 1 with Variant wire type gives the header
      // byte (1 << 3) | 0 = 8.
      global::System.Int32 val = obj.errorCode;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      global::System.Collections.Generic.List<rennotia.Copy_Res> sequence = obj.copyRes;
      // A null list writes nothing for field 2, and so does an empty list; a reader cannot tell
      // the two apart.
      if(sequence != null)
      {
         var tmpSequence = sequence;
         // The repeated field is written unpacked: every element gets its own field header, so a
         // list of three elements produces three field-2 records.
         foreach(var item in tmpSequence)
         {
            // WireType.String means length-delimited here, not text; the header for field 2 is (2
            // << 3) | 2 = 18.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // StartSubItem reserves room for the length prefix and EndSubItem fills it in once the
            // nested Write has finished, so each token must reach its own EndSubItem.
            var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            // The overload is chosen by the static element type, so this calls the Copy_Res
            // writer.
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
         }
      }


      global::System.Collections.Generic.List<rennotia.Box_Info> sequence_2 = obj.boxInfo;
      if(sequence_2 != null)
      {
         var tmpSequence_2 = sequence_2;
         foreach(var item_2 in tmpSequence_2)
         {
            // Same unpacked scheme as copyRes; the header for field 3, length-delimited, is (3 <<
            // 3) | 2 = 26.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            var tok_2 = ProtoBuf.ProtoWriter.StartSubItem(item_2, dest);
            Write(item_2, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok_2, dest);
         }
      }

      // Sends any unknown fields stored during Read after all known fields, so a message read and
      // written back keeps fields this code does not model.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Reads into obj when one is passed; otherwise it creates a Copy_List_Res on the first field,
   /// or at the end if there are no fields.
   /// </summary>
   private static rennotia.Copy_List_Res Read(rennotia.Copy_List_Res obj, ProtoBuf.ProtoReader source)
   {
      int num;
      // ReadFieldHeader returns 0 at the end of the message, or at the end of the current sub-item
      // when called under StartSubItem, which ends the loop.
      while((num = source.ReadFieldHeader()) > 0)
      {
         switch(num)
         {
            case 1:
            {
               // Each case creates the instance only if none exists yet, and NoteObject registers
               // it with the reader before its fields are filled in.
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_List_Res(), source);
               // If field 1 appears more than once, the last value read wins.
               obj.errorCode = source.ReadInt32();
               continue;
            }
            case 2:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_List_Res(), source);
               List<rennotia.Copy_Res> _copyRes = obj.copyRes;
               if(_copyRes == null) _copyRes = new List<rennotia.Copy_Res>();
               // Keeps the field number so the do-while below can go on reading consecutive
               // elements of the same repeated field.
               int tmpField = source.FieldNumber;
               do
               {
                  var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                  // Passing null makes the Copy_Res reader build a fresh object for each element.
                  var item = Read((rennotia.Copy_Res)null, source);
                  ProtoBuf.ProtoReader.EndSubItem(tok, source);
                  _copyRes.Add(item);
               } while(source.TryReadFieldHeader(tmpField));
               continue;
            }
            case 3:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_List_Res(), source);
               List<rennotia.Box_Info> _boxInfo = obj.boxInfo;
               if(_boxInfo == null) _boxInfo = new List<rennotia.Box_Info>();
               int tmpField_2 = source.FieldNumber;
               do
               {
                  var tok_2 = ProtoBuf.ProtoReader.StartSubItem(source);
                  // Each element is read into a new Box_Info by the Box_Info reader further down,
                  // bounded by its own sub-item.
                  var item_2 = Read((rennotia.Box_Info)null, source);
                  ProtoBuf.ProtoReader.EndSubItem(tok_2, source);
                  _boxInfo.Add(item_2);
               } while(source.TryReadFieldHeader(tmpField_2));
               continue;
            }
            default:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_List_Res(), source);
               // An unknown field number is copied into obj's extension data rather than dropped;
               // the Write side sends it again later through AppendExtensionData.
               source.AppendExtensionData(obj);
               continue;
            }
         }
      }

      // obj is still null here only when no obj was passed in and the message had no fields. Such
      // input yields a default-constructed instance, so this method never returns null.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_List_Res(), source);
      return obj;
   }

   /// <summary>
   /// Reads a Copy_Res field by field; numbers 1 to 27 each map to one member, so they must match
   /// the numbers the sender uses.
   /// </summary>
   private static rennotia.Copy_Res Read(rennotia.Copy_Res obj, ProtoBuf.ProtoReader source)
   {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
         switch(num)
         {
            case 1:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               // A plain overwrite: if field 1 appears more than once, the last value wins.
               obj.copyID = source.ReadInt32();
               continue;
            }
            case 2:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               // A boolean arrives as a varint; ReadBoolean turns it into a bool.
               obj.isPassed = source.ReadBoolean();
               continue;
            }
            case 3:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.preCopyID = source.ReadInt32();
               continue;
            }
            case 4:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.copyName = source.ReadInt32();
               continue;
            }
            case 5:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.copyDes = source.ReadInt32();
               continue;
            }
            case 6:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               // ReadString reads a length-delimited text payload.
               var var_copyThumbPic = source.ReadString();
               // The null guard means a null result leaves any existing copyThumbPic value
               // unchanged.
               if(var_copyThumbPic != null) obj.copyThumbPic = var_copyThumbPic;
               continue;
            }
            case 7:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               var var_mapScence = source.ReadString();
               if(var_mapScence != null) obj.mapScence = var_mapScence;
               continue;
            }
            case 8:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.limitTime = source.ReadInt32();
               continue;
            }
            case 9:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.startAI = source.ReadInt32();
               continue;
            }
            case 10:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.changeAI = source.ReadInt32();
               continue;
            }
            case 11:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.changeAITime = source.ReadInt32();
               continue;
            }
            case 12:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.limitMaxTimes = source.ReadInt32();
               continue;
            }
            case 13:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.enterCostGold = source.ReadInt32();
               continue;
            }
            case 14:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.rewardGold = source.ReadInt32();
               continue;
            }
            case 15:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.rewardIron = source.ReadInt32();
               continue;
            }
            case 16:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.rewardStone = source.ReadInt32();
               continue;
            }
            case 17:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.rewardOil = source.ReadInt32();
               continue;
            }
            case 18:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.rewardHonor = source.ReadInt32();
               continue;
            }
            case 19:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               // Fields 19 and 20 are read as 32-bit floats with ReadSingle; the other numeric
               // fields of this type use ReadInt32.
               obj.rewardModulus = source.ReadSingle();
               continue;
            }
            case 20:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.difficultyModulus = source.ReadSingle();
               continue;
            }
            case 21:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               // Fields 21 to 24 are plain strings, each set only when ReadString returns a value.
               var var_copyNPCInfo = source.ReadString();
               if(var_copyNPCInfo != null) obj.copyNPCInfo = var_copyNPCInfo;
               continue;
            }
            case 22:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               var var_trenchNPCInfo = source.ReadString();
               if(var_trenchNPCInfo != null) obj.trenchNPCInfo = var_trenchNPCInfo;
               continue;
            }
            case 23:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               var var_blockHouseNPCInfo = source.ReadString();
               if(var_blockHouseNPCInfo != null) obj.blockHouseNPCInfo = var_blockHouseNPCInfo;
               continue;
            }
            case 24:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               var var_availableTactics = source.ReadString();
               if(var_availableTactics != null) obj.availableTactics = var_availableTactics;
               continue;
            }
            case 25:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.passNum = source.ReadInt32();
               continue;
            }
            case 26:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               // The current partsInfo is passed to the nested Read, so an existing instance is
               // filled in place rather than replaced.
               var var_partsInfo_2 = obj.partsInfo;

               // The nested Read runs inside this sub-item's bounds, so its header loop stops
               // where partsInfo ends and the outer loop goes on with the next field, such as 27.
               var tok_2 = ProtoBuf.ProtoReader.StartSubItem(source);
               var var_partsInfo = Read(var_partsInfo_2, source);
               ProtoBuf.ProtoReader.EndSubItem(tok_2, source);

               // The field is set only from a non-null result, so an existing partsInfo is never
               // cleared to null.
               if(var_partsInfo != null) obj.partsInfo = var_partsInfo;
               continue;
            }
            case 27:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               obj.maxStar = source.ReadInt32();
               continue;
            }
            default:
            {
               // Unknown numbers, including any above 27, go to extension data.
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
               source.AppendExtensionData(obj);
               continue;
            }
         }
      }

      // A Copy_Res with no fields, such as an empty list element, still comes back as a new
      // instance.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
      return obj;
   }

   /// <summary>
   /// Writes boxId, isReward and needStar every time and itemInfo only when it is not null, in
   /// field order 1 to 4, matching the numbers in the Box_Info reader.
   /// </summary>
   private static void Write(rennotia.Box_Info obj, ProtoBuf.ProtoWriter dest)
   {
      // A subclass of Box_Info is rejected here, as in every Write of this class.
      if(((object) obj).GetType() != (object)typeof(rennotia.Box_Info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Box_Info), ((object) obj).GetType());
      global::System.Int32 val = obj.boxId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      global::System.Boolean val_2 = obj.isReward;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      // A bool goes out as the varint 0 or 1 under header byte (2 << 3) | 0 = 16.
      ProtoBuf.ProtoWriter.WriteBoolean(val_2, dest);
      global::System.String val_3 = obj.itemInfo;
      // A null itemInfo leaves out field 3 entirely; a reader then keeps whatever itemInfo its
      // target already holds, because of the guarded assignment in Read.
      if(val_3 != null)
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
         ProtoBuf.ProtoWriter.WriteString(val_3, dest);
      }
      global::System.Int32 val_4 = obj.needStar;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      // needStar is written even when it is zero, like boxId.
      ProtoBuf.ProtoWriter.WriteInt32(val_4, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Reads a Box_Info; the Copy_List_Res reader calls it with null for each boxInfo element, so
   /// each element gets a new instance.
   /// </summary>
   private static rennotia.Box_Info Read(rennotia.Box_Info obj, ProtoBuf.ProtoReader source)
   {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
         switch(num)
         {
            case 1:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Box_Info(), source);
               obj.boxId = source.ReadInt32();
               continue;
            }
            case 2:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Box_Info(), source);
               obj.isReward = source.ReadBoolean();
               continue;
            }
            case 3:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Box_Info(), source);
               var var_itemInfo = source.ReadString();
               // Only a non-null string replaces itemInfo.
               if(var_itemInfo != null) obj.itemInfo = var_itemInfo;
               continue;
            }
            case 4:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Box_Info(), source);
               obj.needStar = source.ReadInt32();
               continue;
            }
            default:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Box_Info(), source);
               source.AppendExtensionData(obj);
               continue;
            }
         }
      }

      // With no fields present this still returns a default Box_Info instead of null.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Box_Info(), source);
      return obj;
   }

   /// <summary>
   /// Writes name and avatar only when they are not null, and campId, gender and deviceModel every
   /// time as varints, in field order 1 to 5.
   /// </summary>
   private static void Write(rennotia.Create_Player_Req obj, ProtoBuf.ProtoWriter dest)
   {
      // A subclass of Create_Player_Req throws here instead of being written with only the base
      // fields.
      if(((object) obj).GetType() != (object)typeof(rennotia.Create_Player_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Create_Player_Req), ((object) obj).GetType());
      global::System.String val = obj.name;
      if(val != null)
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
         // The string is written as a length-delimited payload under header byte (1 << 3) | 2 =
         // 10.
         ProtoBuf.ProtoWriter.WriteString(val, dest);
      }
      global::System.Int32 val_2 = obj.campId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val_2, dest);
      global::System.String val_3 = obj.avatar;
      if(val_3 != null)
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
         ProtoBuf.ProtoWriter.WriteString(val_3, dest);
      }
      global::System.Int32 val_4 = obj.gender;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      // gender and deviceModel are written even when they are zero, so these fields are always
      // present in the output.
      ProtoBuf.ProtoWriter.WriteInt32(val_4, dest);
      global::System.Int32 val_5 = obj.deviceModel;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val_5, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Reads a Create_Player_Req; numbers 1 to 5 map to members, and any other number goes to
   /// extension data.
   /// </summary>
   private static rennotia.Create_Player_Req Read(rennotia.Create_Player_Req obj, ProtoBuf.ProtoReader source)
   {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
         switch(num)
         {
            case 1:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Create_Player_Req(), source);
               var var_name = source.ReadString();
               // A null result from ReadString leaves an existing name unchanged.
               if(var_name != null) obj.name = var_name;
               continue;
            }
            case 2:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Create_Player_Req(), source);
               obj.campId = source.ReadInt32();
               continue;
            }
            case 3:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Create_Player_Req(), source);
               var var_avatar = source.ReadString();
               if(var_avatar != null) obj.avatar = var_avatar;
               continue;
            }
            case 4:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Create_Player_Req(), source);
               obj.gender = source.ReadInt32();
               continue;
            }
            case 5:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Create_Player_Req(), source);
               obj.deviceModel = source.ReadInt32();
               continue;
            }
            default:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Create_Player_Req(), source);
               source.AppendExtensionData(obj);
               continue;
            }
         }
      }

      // An empty message yields a default Create_Player_Req, never null.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Create_Player_Req(), source);
      return obj;
   }

   /// <summary>
   /// Writes errorCode every time, then playerRole as a length-delimited field 2 only when it is
   /// not null.
   /// </summary>
   private static void Write(rennotia.Create_Player_Res obj, ProtoBuf.ProtoWriter dest)
   {
      if(((object) obj).GetType() != (object)typeof(rennotia.Create_Player_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Create_Player_Res), ((object) obj).GetType());
      global::System.Int32 val = obj.errorCode;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      global::rennotia.Player_Role var_playerRole = obj.playerRole;
      if(var_playerRole != null)
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
         // The StartSubItem token frames the nested playerRole bytes so that their length can be
         // filled in by EndSubItem.
         var tok_2 = ProtoBuf.ProtoWriter.StartSubItem(var_playerRole, dest);
         // Calls the Write overload for the static type Player_Role.
         Write(var_playerRole, dest);
         ProtoBuf.ProtoWriter.EndSubItem(tok_2, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Reads a Create_Player_Res; a repeated field 2 is read into the same playerRole again because
   /// the current value is passed back in each time.
   /// </summary>
   private static rennotia.Create_Player_Res Read(rennotia.Create_Player_Res obj, ProtoBuf.ProtoReader source)
   {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
         switch(num)
         {
            case 1:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Create_Player_Res(), source);
               obj.errorCode = source.ReadInt32();
               continue;
            }
            case 2:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Create_Player_Res(), source);
               // The existing playerRole, possibly null, is handed to the nested Read so that
               // values already set are kept where the stream does not replace them.
               var var_playerRole_2 = obj.playerRole;

               // Limits the nested Read to this sub-message's length so that it stops where the
               // sub-message ends.
               var tok_2 = ProtoBuf.ProtoReader.StartSubItem(source);
               var var_playerRole = Read(var_playerRole_2, source);
               ProtoBuf.ProtoReader.EndSubItem(tok_2, source);

               // playerRole is set only from a non-null result, so an existing role is never
               // cleared.
               if(var_playerRole != null) obj.playerRole = var_playerRole;
               continue;
            }
            default:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Create_Player_Res(), source);
               source.AppendExtensionData(obj);
               continue;
            }
         }
      }

      // Returns a fresh instance when neither obj nor any field was present.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Create_Player_Res(), source);
      return obj;
   }

   /// <summary>
   /// Writes the single roleId field, always present, followed by any stored unknown fields.
   /// </summary>
   private static void Write(rennotia.Daily_Award_Interface_Req obj, ProtoBuf.ProtoWriter dest)
   {
      if(((object) obj).GetType() != (object)typeof(rennotia.Daily_Award_Interface_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Daily_Award_Interface_Req), ((object) obj).GetType());
      global::System.Int32 val = obj.roleId;
      // Header byte (1 << 3) | 0 = 8 followed by roleId as a varint.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Reads a Daily_Award_Interface_Req; only field 1 is known, and every other field goes to
   /// extension data.
   /// </summary>
   private static rennotia.Daily_Award_Interface_Req Read(rennotia.Daily_Award_Interface_Req obj, ProtoBuf.ProtoReader source)
   {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
         switch(num)
         {
            case 1:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Daily_Award_Interface_Req(), source);
               // If field 1 appears more than once, the last value read wins.
               obj.roleId = source.ReadInt32();
               continue;
            }
            default:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Daily_Award_Interface_Req(), source);
               source.AppendExtensionData(obj);
               continue;
            }
         }
      }

      // No fields at all still gives a default instance.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Daily_Award_Interface_Req(), source);
      return obj;
   }

   /// <summary>
   /// Writes errorCode, then one length-delimited field-2 record for each awardList entry in list
   /// order.
   /// </summary>
   private static void Write(rennotia.Daily_Award_Interface_Res obj, ProtoBuf.ProtoWriter dest)
   {
      if(((object) obj).GetType() != (object)typeof(rennotia.Daily_Award_Interface_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Daily_Award_Interface_Res), ((object) obj).GetType());
      global::System.Int32 val = obj.errorCode;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      global::System.Collections.Generic.List<rennotia.Daily_Award_Interface_Res.Award_Mes> sequence = obj.awardList;
      // A null awardList writes no field-2 records, the same output as an empty list.
      if(sequence != null)
      {
         var tmpSequence = sequence;
         foreach(var item in tmpSequence)
         {
            // Each entry gets its own header byte (2 << 3) | 2 = 18; the list is not packed.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            // Calls the nested Award_Mes writer below, which writes type and num.
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
         }
      }

      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Reads a Daily_Award_Interface_Res; field 2 is repeated and holds nested Award_Mes messages.
   /// </summary>
   private static rennotia.Daily_Award_Interface_Res Read(rennotia.Daily_Award_Interface_Res obj, ProtoBuf.ProtoReader source)
   {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
         switch(num)
         {
            case 1:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Daily_Award_Interface_Res(), source);
               obj.errorCode = source.ReadInt32();
               continue;
            }
            case 2:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Daily_Award_Interface_Res(), source);
               List<rennotia.Daily_Award_Interface_Res.Award_Mes> _awardList = obj.awardList;
               if(_awardList == null) _awardList = new List<rennotia.Daily_Award_Interface_Res.Award_Mes>();
               // Keeps the current field number so that consecutive field-2 records are read in
               // one run of the do-while.
               int tmpField = source.FieldNumber;
               do
               {
                  var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                  // Passing null makes the Award_Mes reader create one new object per record.
                  var item = Read((rennotia.Daily_Award_Interface_Res.Award_Mes)null, source);
                  ProtoBuf.ProtoReader.EndSubItem(tok, source);
                  _awardList.Add(item);
               } while(source.TryReadFieldHeader(tmpField));
               continue;
            }
            default:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Daily_Award_Interface_Res(), source);
               // Unknown fields are kept on the response object so that Write can send them again.
               source.AppendExtensionData(obj);
               continue;
            }
         }
      }

      // An empty message yields a default response, never null.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Daily_Award_Interface_Res(), source);
      return obj;
   }

   /// <summary>
   /// Writes type and num every time, including zeros, as varint fields 1 and 2, then any stored
   /// unknown fields.
   /// </summary>
   private static void Write(rennotia.Daily_Award_Interface_Res.Award_Mes obj, ProtoBuf.ProtoWriter dest)
   {
      // Only an exact Award_Mes passes; any subclass throws.
      if(((object) obj).GetType() != (object)typeof(rennotia.Daily_Award_Interface_Res.Award_Mes)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Daily_Award_Interface_Res.Award_Mes), ((object) obj).GetType());
      global::System.Int32 val = obj.type;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      global::System.Int32 val_2 = obj.num;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val_2, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Reads an Award_Mes inside the bounds set by the caller's StartSubItem, so the loop ends at
   /// that entry's length.
   /// </summary>
   private static rennotia.Daily_Award_Interface_Res.Award_Mes Read(rennotia.Daily_Award_Interface_Res.Award_Mes obj, ProtoBuf.ProtoReader source)
   {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
         switch(num)
         {
            case 1:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Daily_Award_Interface_Res.Award_Mes(), source);
               // Field 1 fills type; if it appears more than once, the last value wins.
               obj.type = source.ReadInt32();
               continue;
            }
            case 2:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Daily_Award_Interface_Res.Award_Mes(), source);
               obj.num = source.ReadInt32();
               continue;
            }
            default:
            {
               if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Daily_Award_Interface_Res.Award_Mes(), source);
               // A field other than 1 or 2 is kept as extension data on this entry.
               source.AppendExtensionData(obj);
               continue;
            }
         }
      }

      // An entry with no fields still becomes a default Award_Mes, so the list never receives a
      // null item from this reader.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Daily_Award_Interface_Res.Award_Mes(), source);
      return obj;
   }
}
