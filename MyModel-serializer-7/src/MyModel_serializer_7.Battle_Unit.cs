/*
 * Maps each of 80 message types to a fixed integer key and converts objects of those types to and
 * from the protobuf wire format through hand-coded writers and readers. The constructor fills
 * knownTypes, GetKeyImpl turns a runtime type into its index in that array, and Serialize and
 * Deserialize switch on that same index to reach the type-specific Write or Read overload. The
 * array order and the case numbers in both switches must stay in step, because the index is the
 * only link between a type and its code. Battle_Unit.Skill, key 79, has its Write and Read shown
 * in full here.
 */
using System;
using System.Collections;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_7 : TypeModel
{
   /// <summary>
   /// Writes one Skill as two varint fields followed by any unknown fields kept from an earlier
   /// read, into a writer that the caller has already positioned inside the message.
   /// </summary>
   private static void Write(global::rennotia.Battle_Unit.Skill obj, ProtoBuf.ProtoWriter dest)
   {
       // Only the exact Skill type is accepted; a derived instance would carry members this layout
       // cannot write, so it is rejected through ThrowUnexpectedSubtype before anything is
       // written.
       if(((object)obj).GetType() != typeof(global::rennotia.Battle_Unit.Skill)) ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit.Skill), ((object)obj).GetType());
       // Both fields are written on every call, even when the value is zero, so a reader always
       // sees fields 1 and 2 for this type.
       int val0 = obj.skill;
       // By the protobuf tag rule of field number shifted left three bits ORed with the wire type,
       // field 1 as a varint gives the tag byte 0x08; for skill = 5 the bytes are 0x08 0x05.
       ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
       // WriteInt32 encodes a negative value as a ten-byte varint, so negative skill numbers cost
       // far more space than small positive ones.
       ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
       int val1 = obj.level;
       // Field 2 as a varint gives the tag byte 0x10; with level = 3 the full message so far is
       // 0x08 0x05 0x10 0x03.
       ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
       ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
       // Emits the unrecognised fields that Read stored on the object, so data from a newer sender
       // survives a read-then-write round trip; the cast requires Skill to implement IExtensible.
       ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
   }
   /// <summary>
   /// Reads Skill fields until the reader reports no more headers, merging into obj when the caller
   /// passes an existing instance and creating one otherwise; only fields present in the input
   /// overwrite values already on obj.
   /// </summary>
   private static global::rennotia.Battle_Unit.Skill Read(global::rennotia.Battle_Unit.Skill obj, ProtoBuf.ProtoReader source)
   {
       int field;
       // ReadFieldHeader returns 0 at the end of the current message, so the loop ends there; a
       // field number seen twice is simply assigned again, and the last value wins.
       while((field = source.ReadFieldHeader()) > 0)
       {
          switch(field)
          {
          // The same lazy-creation block is repeated in every branch, so the instance exists
          // before its first member is assigned, whichever field arrives first.
          case 1:
               {if (obj==null){global::rennotia.Battle_Unit.Skill tmp = new global::rennotia.Battle_Unit.Skill();ProtoBuf.ProtoReader.NoteObject(tmp, source);obj = tmp;}
             // ReadInt32 reads the varint that Write produced for field 1; any existing skill
             // value on a passed-in obj is overwritten.
             obj.skill = source.ReadInt32(); break;}
          case 2:
               {if (obj==null){global::rennotia.Battle_Unit.Skill tmp = new global::rennotia.Battle_Unit.Skill();ProtoBuf.ProtoReader.NoteObject(tmp, source);obj = tmp;}
             obj.level = source.ReadInt32(); break;}
          // Any field number other than 1 or 2 lands here instead of being treated as an error.
          default:
          {if (obj==null){global::rennotia.Battle_Unit.Skill tmp = new global::rennotia.Battle_Unit.Skill();ProtoBuf.ProtoReader.NoteObject(tmp, source);obj = tmp;}
             // The unknown field is stored on the object rather than dropped, which is what lets
             // Write's AppendExtensionData emit it again later.
             source.AppendExtensionData((ProtoBuf.IExtensible)obj); break;}
          }
       }
       // An input with no fields never enters a case, so this final check still returns a new,
       // registered Skill instead of null; for an empty input both members keep their constructor
       // defaults.
       if (obj==null){global::rennotia.Battle_Unit.Skill tmp = new global::rennotia.Battle_Unit.Skill();ProtoBuf.ProtoReader.NoteObject(tmp, source);obj = tmp;}
       // Returns either the caller's instance with its fields updated, or the instance created
       // inside the loop.
       return obj;
   }
   /// <summary>
   /// Turns a runtime type into the key that the Serialize and Deserialize switches use.
   /// </summary>
   protected override int GetKeyImpl(Type type)
   {
       // The key is the position in knownTypes, so Battle_Unit.Skill, the last of the 80 entries,
       // gets 79; a type not in the array yields -1, which matches no case in either switch.
       return ((IList)knownTypes).IndexOf(type);
   }
   /// <summary>
   /// ReadAccelerateType swaps a null value for default(Accelerate_Type) before calling the typed
   /// Read, so the cast from object is applied only to a non-null value. Serialize casts value to
   /// the type whose knownTypes index equals key and calls the matching Write overload. A key
   /// outside 0 to 79 falls through the switch and writes nothing, and a value whose type does not
   /// match its key fails at the cast.
   /// </summary>
   internal static object ReadAccelerateType(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type), source) : Read((global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type)value, source); } protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest) { switch(key) { case 0: Write((global::rennotia.Insource_Mall_Buff_Res)value, dest); break; case 1: Write((global::rennotia.Insource_Mall_Buff_Res.Mall_Buff_Mes)value, dest); break; case 2: Write((global::rennotia.Investment_Buy_Req)value, dest); break; case 3: Write((global::rennotia.Investment_Buy_Res)value, dest); break; case 4: Write((global::rennotia.Investment_Info_Req)value, dest); break; case 5: Write((global::rennotia.Investment_Info_Res)value, dest); break; case 6: Write((global::rennotia.Investment_Info_Res.Reward_Info)value, dest); break; case 7: Write((global::rennotia.Investment_Reward_All_Req)value, dest); break; case 8: Write((global::rennotia.Investment_Reward_All_Res)value, dest); break; case 9: Write((global::rennotia.Investment_Reward_Buy_Req)value, dest); break; case 10: Write((global::rennotia.Investment_Reward_Buy_Res)value, dest); break; case 11: Write((global::rennotia.Item_Accelerate_Use_Req)value, dest); break; case 12: Write((global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type)value, dest); break; case 13: Write((global::rennotia.Item_Accelerate_Use_Res)value, dest); break; case 14: Write((global::rennotia.Item_Draw_Req)value, dest); break; case 15: Write((global::rennotia.Item_Draw_Res)value, dest); break; case 16: Write((global::rennotia.Item_Free_Req)value, dest); break; case 17: Write((global::rennotia.Item_Free_Res)value, dest); break; case 18: Write((global::rennotia.Item_Player_Own_Req)value, dest); break; case 19: Write((global::rennotia.Item_Player_Own_Res)value, dest); break; case 20: Write((global::rennotia.Item_Pricing_Req)value, dest); break; case 21: Write((global::rennotia.Item_Pricing_Res)value, dest); break; case 22: Write((global::rennotia.Item_Recevie_Send)value, dest); break; case 23: Write((global::rennotia.Item_Use_Req)value, dest); break; case 24: Write((global::rennotia.Item_Use_Res)value, dest); break; case 25: Write((global::rennotia.Kill_Num_Record_Req)value, dest); break; case 26: Write((global::rennotia.Kill_Num_Record_Res)value, dest); break; case 27: Write((global::rennotia.Ladder_Battle_End_Req)value, dest); break; case 28: Write((global::rennotia.Ladder_Battle_End_Res)value, dest); break; case 29: Write((global::rennotia.Ladder_Battle_Start_Req)value, dest); break; case 30: Write((global::rennotia.Ladder_Battle_Start_Res)value, dest); break; case 31: Write((global::rennotia.Ladder_Buy_Challenge_Req)value, dest); break; case 32: Write((global::rennotia.Ladder_Buy_Challenge_Res)value, dest); break; case 33: Write((global::rennotia.Ladder_Index_Info_Req)value, dest); break; case 34: Write((global::rennotia.Ladder_Index_Info_Res)value, dest); break; case 35: Write((global::rennotia.Ladder_Info_Req)value, dest); break; case 36: Write((global::rennotia.Ladder_Info_Res)value, dest); break; case 37: Write((global::rennotia.Ladder_Integration_Info_Req)value, dest); break; case 38: Write((global::rennotia.Ladder_Integration_Info_Res)value, dest); break; case 39: Write((global::rennotia.Ladder_Integration_Info_Res.Ladder_Integration_Info)value, dest); break; case 40: Write((global::rennotia.Ladder_Integration_Reward_Req)value, dest); break; case 41: Write((global::rennotia.Ladder_Integration_Reward_Res)value, dest); break; case 42: Write((global::rennotia.Ladder_Lineup_Info_Req)value, dest); break; case 43: Write((global::rennotia.Ladder_Lineup_Info_Res)value, dest); break; case 44: Write((global::rennotia.Ladder_Lineup_Req)value, dest); break; case 45: Write((global::rennotia.Ladder_Lineup_Res)value, dest); break; case 46: Write((global::rennotia.Ladder_Log_Req)value, dest); break; case 47: Write((global::rennotia.Ladder_Log_Res)value, dest); break; case 48: Write((global::rennotia.Ladder_Log_Res.Log_Info)value, dest); break; case 49: Write((global::rennotia.Ladder_Reset_CD_Req)value, dest); break; case 50: Write((global::rennotia.Ladder_Reset_CD_Res)value, dest); break; case 51: Write((global::rennotia.Ladder_Reset_Enemy_Req)value, dest); break; case 52: Write((global::rennotia.Ladder_Reset_Enemy_Res)value, dest); break; case 53: Write((global::rennotia.LS2C_Account_Bind_Res)value, dest); break; case 54: Write((global::rennotia.LS2C_Account_Unbind_Res)value, dest); break; case 55: Write((global::rennotia.LS2C_Channel_And_Version_Res)value, dest); break; case 56: Write((global::rennotia.LS2C_Confirm_Server_Res)value, dest); break; case 57: Write((global::rennotia.LS2C_Create_Account_Res)value, dest); break; case 58: Write((global::rennotia.LS2C_Login_Announcement_Res)value, dest); break; case 59: Write((global::rennotia.LS2C_Login_Challenge_Res)value, dest); break; case 60: Write((global::rennotia.LS2C_Login_Challenge_Verify_Res)value, dest); break; case 61: Write((global::rennotia.LS2C_Login_Proof_Res)value, dest); break; case 62: Write((global::rennotia.LS2C_Login_Proof_Res.LoginGameServer)value, dest); break; case 63: Write((global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum)value, dest); break; case 64: Write((global::rennotia.Login_Res)value, dest); break; case 65: Write((global::rennotia.LS2C_Verify_Session_Res)value, dest); break; case 66: Write((global::rennotia.Mail_Get_Content_Req)value, dest); break; case 67: Write((global::rennotia.Mail_Get_Content_Res)value, dest); break; case 68: Write((global::rennotia.Mail_Get_List_Req)value, dest); break; case 69: Write((global::rennotia.Mail_Get_List_Res)value, dest); break; case 70: Write((global::rennotia.Mail_Get_List_Res.Mail)value, dest); break; case 71: Write((global::rennotia.Item)value, dest); break; case 72: Write((global::rennotia.Battle_Unit_Start_Mes)value, dest); break; case 73: Write((global::rennotia.Player_Tactics_Mes)value, dest); break; case 74: Write((global::rennotia.Battle_Unit)value, dest); break; case 75: Write((global::rennotia.Battle_Unit_Position)value, dest); break; case 76: Write((global::rennotia.Ladder_Enemy_Info)value, dest); break; case 77: Write((global::rennotia.MailTypeEnum)value, dest); break; case 78: Write((global::rennotia.Player_Tactics_Unit)value, dest); break; case 79: Write((global::rennotia.Battle_Unit.Skill)value, dest); break;
       }
   }
   /// <summary>
   /// ReadServerType and ReadMailType apply the same null-to-default step for ServerTypeEnum and
   /// MailTypeEnum. Deserialize is the reading counterpart of Serialize: value is either null or an
   /// existing instance to merge into, and the typed Read returns the instance it filled. Keys 12,
   /// 63 and 77 go through those three helpers, while every other case casts value directly.
   /// </summary>
   internal static object ReadServerType(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum), source) : Read((global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum)value, source); } internal static object ReadMailType(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(global::rennotia.MailTypeEnum), source) : Read((global::rennotia.MailTypeEnum)value, source); }  protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
   {
      // Each case number must equal the position of the same type in knownTypes and in the
      // Serialize switch; moving a type in one place without the others sends data to the wrong
      // Read.
      switch(key)
      {
         // Casting a null value to a class type succeeds, so these direct calls pass null through
         // and let the typed Read create the object itself.
         case 0: return Read((global::rennotia.Insource_Mall_Buff_Res)value, source);
         case 1: return Read((global::rennotia.Insource_Mall_Buff_Res.Mall_Buff_Mes)value, source);
         case 2: return Read((global::rennotia.Investment_Buy_Req)value, source);
         case 3: return Read((global::rennotia.Investment_Buy_Res)value, source);
         case 4: return Read((global::rennotia.Investment_Info_Req)value, source);
         case 5: return Read((global::rennotia.Investment_Info_Res)value, source);
         case 6: return Read((global::rennotia.Investment_Info_Res.Reward_Info)value, source);
         case 7: return Read((global::rennotia.Investment_Reward_All_Req)value, source);
         case 8: return Read((global::rennotia.Investment_Reward_All_Res)value, source);
         case 9: return Read((global::rennotia.Investment_Reward_Buy_Req)value, source);
         case 10: return Read((global::rennotia.Investment_Reward_Buy_Res)value, source);
         case 11: return Read((global::rennotia.Item_Accelerate_Use_Req)value, source);
         // Routed through ReadAccelerateType, because a null value has to become a default value
         // before Read is given it.
         case 12: return ReadAccelerateType(value, source);
         case 13: return Read((global::rennotia.Item_Accelerate_Use_Res)value, source);
         case 14: return Read((global::rennotia.Item_Draw_Req)value, source);
         case 15: return Read((global::rennotia.Item_Draw_Res)value, source);
         case 16: return Read((global::rennotia.Item_Free_Req)value, source);
         case 17: return Read((global::rennotia.Item_Free_Res)value, source);
         case 18: return Read((global::rennotia.Item_Player_Own_Req)value, source);
         case 19: return Read((global::rennotia.Item_Player_Own_Res)value, source);
         case 20: return Read((global::rennotia.Item_Pricing_Req)value, source);
         case 21: return Read((global::rennotia.Item_Pricing_Res)value, source);
         case 22: return Read((global::rennotia.Item_Recevie_Send)value, source);
         case 23: return Read((global::rennotia.Item_Use_Req)value, source);
         case 24: return Read((global::rennotia.Item_Use_Res)value, source);
         case 25: return Read((global::rennotia.Kill_Num_Record_Req)value, source);
         case 26: return Read((global::rennotia.Kill_Num_Record_Res)value, source);
         case 27: return Read((global::rennotia.Ladder_Battle_End_Req)value, source);
         case 28: return Read((global::rennotia.Ladder_Battle_End_Res)value, source);
         case 29: return Read((global::rennotia.Ladder_Battle_Start_Req)value, source);
         case 30: return Read((global::rennotia.Ladder_Battle_Start_Res)value, source);
         case 31: return Read((global::rennotia.Ladder_Buy_Challenge_Req)value, source);
         case 32: return Read((global::rennotia.Ladder_Buy_Challenge_Res)value, source);
         case 33: return Read((global::rennotia.Ladder_Index_Info_Req)value, source);
         case 34: return Read((global::rennotia.Ladder_Index_Info_Res)value, source);
         case 35: return Read((global::rennotia.Ladder_Info_Req)value, source);
         case 36: return Read((global::rennotia.Ladder_Info_Res)value, source);
         case 37: return Read((global::rennotia.Ladder_Integration_Info_Req)value, source);
         case 38: return Read((global::rennotia.Ladder_Integration_Info_Res)value, source);
         case 39: return Read((global::rennotia.Ladder_Integration_Info_Res.Ladder_Integration_Info)value, source);
         case 40: return Read((global::rennotia.Ladder_Integration_Reward_Req)value, source);
         case 41: return Read((global::rennotia.Ladder_Integration_Reward_Res)value, source);
         case 42: return Read((global::rennotia.Ladder_Lineup_Info_Req)value, source);
         case 43: return Read((global::rennotia.Ladder_Lineup_Info_Res)value, source);
         case 44: return Read((global::rennotia.Ladder_Lineup_Req)value, source);
         case 45: return Read((global::rennotia.Ladder_Lineup_Res)value, source);
         case 46: return Read((global::rennotia.Ladder_Log_Req)value, source);
         case 47: return Read((global::rennotia.Ladder_Log_Res)value, source);
         case 48: return Read((global::rennotia.Ladder_Log_Res.Log_Info)value, source);
         case 49: return Read((global::rennotia.Ladder_Reset_CD_Req)value, source);
         case 50: return Read((global::rennotia.Ladder_Reset_CD_Res)value, source);
         case 51: return Read((global::rennotia.Ladder_Reset_Enemy_Req)value, source);
         case 52: return Read((global::rennotia.Ladder_Reset_Enemy_Res)value, source);
         case 53: return Read((global::rennotia.LS2C_Account_Bind_Res)value, source);
         case 54: return Read((global::rennotia.LS2C_Account_Unbind_Res)value, source);
         case 55: return Read((global::rennotia.LS2C_Channel_And_Version_Res)value, source);
         case 56: return Read((global::rennotia.LS2C_Confirm_Server_Res)value, source);
         case 57: return Read((global::rennotia.LS2C_Create_Account_Res)value, source);
         case 58: return Read((global::rennotia.LS2C_Login_Announcement_Res)value, source);
         case 59: return Read((global::rennotia.LS2C_Login_Challenge_Res)value, source);
         case 60: return Read((global::rennotia.LS2C_Login_Challenge_Verify_Res)value, source);
         case 61: return Read((global::rennotia.LS2C_Login_Proof_Res)value, source);
         case 62: return Read((global::rennotia.LS2C_Login_Proof_Res.LoginGameServer)value, source);
         // Uses ReadServerType for the same null handling as key 12.
         case 63: return ReadServerType(value, source);
         case 64: return Read((global::rennotia.Login_Res)value, source);
         case 65: return Read((global::rennotia.LS2C_Verify_Session_Res)value, source);
         case 66: return Read((global::rennotia.Mail_Get_Content_Req)value, source);
         case 67: return Read((global::rennotia.Mail_Get_Content_Res)value, source);
         case 68: return Read((global::rennotia.Mail_Get_List_Req)value, source);
         case 69: return Read((global::rennotia.Mail_Get_List_Res)value, source);
         case 70: return Read((global::rennotia.Mail_Get_List_Res.Mail)value, source);
         case 71: return Read((global::rennotia.Item)value, source);
         case 72: return Read((global::rennotia.Battle_Unit_Start_Mes)value, source);
         case 73: return Read((global::rennotia.Player_Tactics_Mes)value, source);
         case 74: return Read((global::rennotia.Battle_Unit)value, source);
         case 75: return Read((global::rennotia.Battle_Unit_Position)value, source);
         case 76: return Read((global::rennotia.Ladder_Enemy_Info)value, source);
         // Uses ReadMailType, the third type whose null value is replaced by its default before
         // the typed Read is called.
         case 77: return ReadMailType(value, source);
         case 78: return Read((global::rennotia.Player_Tactics_Unit)value, source);
         // Key 79 reaches the Skill reader defined at the top of the class, the same reader a
         // nested Skill passes through when key 79 is used.
         case 79: return Read((global::rennotia.Battle_Unit.Skill)value, source);
         // An unknown key, including the -1 that GetKeyImpl returns for an unlisted type, yields
         // null instead of throwing here.
         default: return null;
      }
   }
   /// <summary>
   /// Sets up the lookup table; GetKeyImpl, Serialize and Deserialize all depend on knownTypes
   /// being filled in this exact order.
   /// </summary>
   public MyModel_serializer_7()
   {
      // Index order is the contract: the first entry is key 0 and the last, Battle_Unit.Skill, is
      // key 79. A new type has to be added here and to both switches with the same number, and it
      // must appear only once, since IndexOf returns the first match.
      this.knownTypes = new Type[]
      {
         typeof(global::rennotia.Insource_Mall_Buff_Res),
         typeof(global::rennotia.Insource_Mall_Buff_Res.Mall_Buff_Mes),
         typeof(global::rennotia.Investment_Buy_Req),
         typeof(global::rennotia.Investment_Buy_Res),
         typeof(global::rennotia.Investment_Info_Req),
         typeof(global::rennotia.Investment_Info_Res),
         typeof(global::rennotia.Investment_Info_Res.Reward_Info),
         typeof(global::rennotia.Investment_Reward_All_Req),
         typeof(global::rennotia.Investment_Reward_All_Res),
         typeof(global::rennotia.Investment_Reward_Buy_Req),
         typeof(global::rennotia.Investment_Reward_Buy_Res),
         typeof(global::rennotia.Item_Accelerate_Use_Req),
         typeof(global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type),
         typeof(global::rennotia.Item_Accelerate_Use_Res),
         typeof(global::rennotia.Item_Draw_Req),
         typeof(global::rennotia.Item_Draw_Res),
         typeof(global::rennotia.Item_Free_Req),
         typeof(global::rennotia.Item_Free_Res),
         typeof(global::rennotia.Item_Player_Own_Req),
         typeof(global::rennotia.Item_Player_Own_Res),
         typeof(global::rennotia.Item_Pricing_Req),
         typeof(global::rennotia.Item_Pricing_Res),
         typeof(global::rennotia.Item_Recevie_Send),
         typeof(global::rennotia.Item_Use_Req),
         typeof(global::rennotia.Item_Use_Res),
         typeof(global::rennotia.Kill_Num_Record_Req),
         typeof(global::rennotia.Kill_Num_Record_Res),
         typeof(global::rennotia.Ladder_Battle_End_Req),
         typeof(global::rennotia.Ladder_Battle_End_Res),
         typeof(global::rennotia.Ladder_Battle_Start_Req),
         typeof(global::rennotia.Ladder_Battle_Start_Res),
         typeof(global::rennotia.Ladder_Buy_Challenge_Req),
         typeof(global::rennotia.Ladder_Buy_Challenge_Res),
         typeof(global::rennotia.Ladder_Index_Info_Req),
         typeof(global::rennotia.Ladder_Index_Info_Res),
         typeof(global::rennotia.Ladder_Info_Req),
         typeof(global::rennotia.Ladder_Info_Res),
         typeof(global::rennotia.Ladder_Integration_Info_Req),
         typeof(global::rennotia.Ladder_Integration_Info_Res),
         typeof(global::rennotia.Ladder_Integration_Info_Res.Ladder_Integration_Info),
         typeof(global::rennotia.Ladder_Integration_Reward_Req),
         typeof(global::rennotia.Ladder_Integration_Reward_Res),
         typeof(global::rennotia.Ladder_Lineup_Info_Req),
         typeof(global::rennotia.Ladder_Lineup_Info_Res),
         typeof(global::rennotia.Ladder_Lineup_Req),
         typeof(global::rennotia.Ladder_Lineup_Res),
         typeof(global::rennotia.Ladder_Log_Req),
         typeof(global::rennotia.Ladder_Log_Res),
         typeof(global::rennotia.Ladder_Log_Res.Log_Info),
         typeof(global::rennotia.Ladder_Reset_CD_Req),
         typeof(global::rennotia.Ladder_Reset_CD_Res),
         typeof(global::rennotia.Ladder_Reset_Enemy_Req),
         typeof(global::rennotia.Ladder_Reset_Enemy_Res),
         typeof(global::rennotia.LS2C_Account_Bind_Res),
         typeof(global::rennotia.LS2C_Account_Unbind_Res),
         typeof(global::rennotia.LS2C_Channel_And_Version_Res),
         typeof(global::rennotia.LS2C_Confirm_Server_Res),
         typeof(global::rennotia.LS2C_Create_Account_Res),
         typeof(global::rennotia.LS2C_Login_Announcement_Res),
         typeof(global::rennotia.LS2C_Login_Challenge_Res),
         typeof(global::rennotia.LS2C_Login_Challenge_Verify_Res),
         typeof(global::rennotia.LS2C_Login_Proof_Res),
         typeof(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer),
         typeof(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum),
         typeof(global::rennotia.Login_Res),
         typeof(global::rennotia.LS2C_Verify_Session_Res),
         typeof(global::rennotia.Mail_Get_Content_Req),
         typeof(global::rennotia.Mail_Get_Content_Res),
         typeof(global::rennotia.Mail_Get_List_Req),
         typeof(global::rennotia.Mail_Get_List_Res),
         typeof(global::rennotia.Mail_Get_List_Res.Mail),
         typeof(global::rennotia.Item),
         typeof(global::rennotia.Battle_Unit_Start_Mes),
         typeof(global::rennotia.Player_Tactics_Mes),
         typeof(global::rennotia.Battle_Unit),
         typeof(global::rennotia.Battle_Unit_Position),
         typeof(global::rennotia.Ladder_Enemy_Info),
         typeof(global::rennotia.MailTypeEnum),
         typeof(global::rennotia.Player_Tactics_Unit),
         typeof(global::rennotia.Battle_Unit.Skill),
      };
   }
}
