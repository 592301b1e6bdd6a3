/*
 * Converts several rennotia game types between objects and protobuf wire data through
 * protobuf-net's ProtoReader and ProtoWriter. Each Read loops over field headers until the reader
 * reports the end of the current message. It creates the target object on the first field seen and
 * dispatches on the field number. Each Write emits only non-default members in ascending field
 * order and then replays any unknown fields kept from an earlier read. Ladder_Enemy_Info nests the
 * other types: its Write and Read pass each element of its unit and position lists to the
 * Battle_Unit and Battle_Unit_Position overloads inside a length-prefixed sub-item, and
 * Battle_Unit's Read passes its skill entries to a Skill overload in the same way. The only state
 * shared across calls is the reader or writer passed in, so every StartSubItem must be matched by
 * an EndSubItem with the same token.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MyModel_serializer_7 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Fills a Battle_Unit from the current message of source, or builds a new one when instance is
  /// null. A non-null instance is updated in place, so any field absent from the stream keeps the
  /// value it already had.
  /// </summary>
  private static global::rennotia.Battle_Unit Read(global::rennotia.Battle_Unit instance, ProtoBuf.ProtoReader source) {
    int num;
    // ReadFieldHeader yields the next field number, or 0 once the end of the stream or of the
    // enclosing sub-item is reached, and 0 ends the loop. If the same field number occurs twice,
    // the later value overwrites the earlier one: field 2 sent as 3 and then as 5 leaves unitLevel
    // at 5.
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
            // Creation waits until the first field so that a caller-supplied instance is merged
            // into rather than replaced. NoteObject registers the new object with the reader
            // before any member is set. The same block is repeated in every case because any field
            // may be the first one seen.
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            // Fields 1 to 11, 14 to 17, 38, 41 and 42 are int32 varints read with ReadInt32. A
            // negative value such as -1 takes ten bytes on the wire but reads back exactly.
            instance.battleUnitID = source.ReadInt32();
            break;
          }
        case 2: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.unitLevel = source.ReadInt32();
            break;
          }
        case 3: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.storageNum = source.ReadInt32();
            break;
          }
        case 4: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.campID = source.ReadInt32();
            break;
          }
        case 5: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.type = source.ReadInt32();
            break;
          }
        case 6: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.subType = source.ReadInt32();
            break;
          }
        case 7: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.cannonType = source.ReadInt32();
            break;
          }
        case 8: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.modelAmount = source.ReadInt32();
            break;
          }
        case 9: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.effectID = source.ReadInt32();
            break;
          }
        case 10: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.nameInCh = source.ReadInt32();
            break;
          }
        case 11: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.nameInEn = source.ReadInt32();
            break;
          }
        case 12: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            // Fields 12, 13, 35, 36, 37, 39 and 40 are the string members, and all follow this
            // pattern: the member is replaced only when ReadString returns non-null. A zero-length
            // string on the wire is assigned as an empty string.
            string s = source.ReadString();
            if (s != null) {
              instance.model = s;
            }
            break;
          }
        case 13: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            string s = source.ReadString();
            if (s != null) {
              instance.icon = s;
            }
            break;
          }
        case 14: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.health = source.ReadInt32();
            break;
          }
        case 15: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.attackDamage = source.ReadInt32();
            break;
          }
        case 16: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.frontArmor = source.ReadInt32();
            break;
          }
        case 17: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.sideArmor = source.ReadInt32();
            break;
          }
        case 18: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            // Fields 18 to 34 are all float members, each read with ReadSingle, one value per
            // header.
            instance.attackFrequency = source.ReadSingle();
            break;
          }
        case 19: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.attackRange = source.ReadSingle();
            break;
          }
        case 20: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.disAttackRange = source.ReadSingle();
            break;
          }
        case 21: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.sightRange = source.ReadSingle();
            break;
          }
        case 22: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.speedOnGrass = source.ReadSingle();
            break;
          }
        case 23: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.speedOnHill = source.ReadSingle();
            break;
          }
        case 24: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.speedOnSand = source.ReadSingle();
            break;
          }
        case 25: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.speedOnSnow = source.ReadSingle();
            break;
          }
        case 26: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.speedOnRoad = source.ReadSingle();
            break;
          }
        case 27: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.rotationSpeed = source.ReadSingle();
            break;
          }
        case 28: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.accurateRate = source.ReadSingle();
            break;
          }
        case 29: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.dodgeRate = source.ReadSingle();
            break;
          }
        case 30: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.critRate = source.ReadSingle();
            break;
          }
        case 31: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.innerRange = source.ReadSingle();
            break;
          }
        case 32: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.innerDamageRate = source.ReadSingle();
            break;
          }
        case 33: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.outerRange = source.ReadSingle();
            break;
          }
        case 34: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.outerDamageRate = source.ReadSingle();
            break;
          }
        case 35: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            string s = source.ReadString();
            if (s != null) {
              instance.speedForView = s;
            }
            break;
          }
        case 36: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            string s = source.ReadString();
            if (s != null) {
              instance.enginePowerForView = s;
            }
            break;
          }
        case 37: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            string s = source.ReadString();
            if (s != null) {
              instance.weightForView = s;
            }
            break;
          }
        case 38: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.rewardPower = source.ReadInt32();
            break;
          }
        case 39: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            string s = source.ReadString();
            if (s != null) {
              instance.deathParticle = s;
            }
            break;
          }
        case 40: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            string s = source.ReadString();
            if (s != null) {
              instance.deathAction = s;
            }
            break;
          }
        case 41: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.classLevel = source.ReadInt32();
            break;
          }
        case 42: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.starLevel = source.ReadInt32();
            break;
          }
        case 43: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            // ReadBoolean reads the value as a flag. If field 43 never arrives, isSpecial stays as
            // the instance already had it.
            instance.isSpecial = source.ReadBoolean();
            break;
          }
        case 44: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            // Skill entries arrive as separate length-delimited records that share field number
            // 44, not as one packed block. The do-while handles the first record, whose header the
            // outer loop has already consumed, and then continues while the next header carries
            // the same number.
            global::System.Collections.Generic.List<global::rennotia.Battle_Unit.Skill> list = instance.skill;
            if (list == null) {
              list = new global::System.Collections.Generic.List<global::rennotia.Battle_Unit.Skill>();
            }
            // The number is captured before the loop because source.FieldNumber changes as the
            // nested read consumes the element's own headers. TryReadFieldHeader consumes the next
            // header only when it matches this saved number; otherwise it leaves the header for
            // the outer loop.
            int fieldNumber = source.FieldNumber;
            do {
              global::rennotia.Battle_Unit.Skill obj;
              // StartSubItem limits the reader to the current element's bytes, so the nested Read
              // stops at the element's end. EndSubItem must follow with the same token to move the
              // reader past it; without it, the outer loop would resume inside the element.
              // Passing null means no existing Skill is offered for merging.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              obj = Read((global::rennotia.Battle_Unit.Skill)null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(obj);
            } while (source.TryReadFieldHeader(fieldNumber));
            break;
          }
        default: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            // Any field number not handled above is stored on the instance as extension data
            // instead of being dropped, so a Write that appends extension data can emit it again.
            // The instance is created first because the data needs an object to hold it.
            source.AppendExtensionData(instance);
            break;
          }
      }
    }
    // Reached when the message contained no fields at all, for example a zero-length sub-item. The
    // loop exits at once and an object with its starting values is returned, so this method never
    // returns null.
    if ((object)instance == null) {
      global::rennotia.Battle_Unit instance_ = new global::rennotia.Battle_Unit();
      ProtoBuf.ProtoReader.NoteObject(instance_, source);
      instance = instance_;
    }
    return instance;
  }
  /// <summary>
  /// Writes the six int32 members as varint fields 1 to 6 in order, followed by any extension data
  /// kept from an earlier read.
  /// </summary>
  private static void Write(global::rennotia.Battle_Unit_Position instance, ProtoBuf.ProtoWriter dest) {
    // Only the exact type is accepted; an instance of a derived type causes ThrowUnexpectedSubtype
    // to be called before anything is written. A null instance fails earlier, at the GetType call
    // itself.
    if ((object)instance.GetType() != typeof(global::rennotia.Battle_Unit_Position)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Position), instance.GetType());
    {
      int val = default;
      // A member equal to 0 is skipped entirely, so when read back it keeps whatever value the new
      // object starts with. For example, battleUnitID 7 produces the header byte 0x08 (field 1
      // shifted left by three, wire type 0) followed by the varint byte 0x07.
      if ((val = instance.battleUnitID) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      if ((val = instance.unitLevel) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      // A negative coordinate such as -1 is written by WriteInt32 as a ten-byte varint, because
      // int32 values are sign-extended to 64 bits in this encoding. A coordinate of 0 is omitted.
      if ((val = instance.xPosition) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      if ((val = instance.zPosition) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      // Field 5 here is battleUnitInstanceID and field 6 is health, whereas in Battle_Unit field 5
      // is type and health is field 14. The two messages share field numbers 1 and 2 for the same
      // member names but cannot be read as one another beyond that.
      if ((val = instance.battleUnitInstanceID) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      if ((val = instance.health) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    // Appended after the known fields, so unknown fields captured by Read come out after fields 1
    // to 6 and survive a read-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads fields 1 to 6 back into the same members the Write above emits. It uses the same
  /// on-demand creation, merge into a supplied instance, and extension-data handling as the
  /// Battle_Unit reader.
  /// </summary>
  private static global::rennotia.Battle_Unit_Position Read(global::rennotia.Battle_Unit_Position instance, ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.battleUnitID = source.ReadInt32();
            break;
          }
        case 2: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.unitLevel = source.ReadInt32();
            break;
          }
        case 3: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.xPosition = source.ReadInt32();
            break;
          }
        case 4: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.zPosition = source.ReadInt32();
            break;
          }
        case 5: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.battleUnitInstanceID = source.ReadInt32();
            break;
          }
        case 6: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.health = source.ReadInt32();
            break;
          }
        default: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            source.AppendExtensionData(instance);
            break;
          }
      }
    }
    if ((object)instance == null) {
      global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
      ProtoBuf.ProtoReader.NoteObject(instance_, source);
      instance = instance_;
    }
    return instance;
  }
  /// <summary>
  /// Emits scalar and string fields 1 to 6, then every Battle_Unit in unit as field 7 and every
  /// Battle_Unit_Position in position as field 8, then extension data.
  /// </summary>
  private static void Write(global::rennotia.Ladder_Enemy_Info instance, ProtoBuf.ProtoWriter dest) {
    if ((object)instance.GetType() != typeof(global::rennotia.Ladder_Enemy_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Ladder_Enemy_Info), instance.GetType());
    {
      int val = default;
      if ((val = instance.roleId) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      global::System.String val;
      // Strings are skipped when null or empty. On read, neither case sets avatar, so after a
      // round trip the reader cannot tell an empty avatar from a null one.
      if ((val = instance.avatar) != null && val != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(val, dest);
      }
    }
    {
      global::System.String val;
      if ((val = instance.roleName) != null && val != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(val, dest);
      }
    }
    {
      int val = default;
      if ((val = instance.rankNum) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      if ((val = instance.fighting) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      global::System.String val;
      if ((val = instance.mineInfo) != null && val != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(val, dest);
      }
    }
    {
      global::System.Collections.Generic.List<global::rennotia.Battle_Unit> val;
      // A null list writes nothing, and so does an empty one. Each element becomes its own field-7
      // record, which is why the reader loops over repeated headers with the same number.
      if ((val = instance.unit) != null) {
        global::System.Collections.Generic.List<global::rennotia.Battle_Unit> vals = val;
        // Count is read once before the loop, so the list must not be changed while it is being
        // written.
        for (int i = 0, count = vals.Count; i < count; ++i) {
          global::rennotia.Battle_Unit item = vals[i];
          {
            {
              // The header uses the length-delimited wire type, giving the byte (7 << 3) | 2 = 58.
              // StartSubItem then reserves space for a length that EndSubItem fills in after the
              // nested Write, so the two calls must stay paired.
              ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
              // Overload resolution on the element type selects the Battle_Unit overload of Write.
              Write(item, dest);
              ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
        }
      }
    }
    {
      global::System.Collections.Generic.List<global::rennotia.Battle_Unit_Position> val;
      if ((val = instance.position) != null) {
        global::System.Collections.Generic.List<global::rennotia.Battle_Unit_Position> vals = val;
        for (int i = 0, count = vals.Count; i < count; ++i) {
          global::rennotia.Battle_Unit_Position item = vals[i];
          {
            {
              // Same per-element framing as field 7, here using the Battle_Unit_Position writer
              // above; the header byte is (8 << 3) | 2 = 66.
              ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
              Write(item, dest);
              ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads fields 1 to 6 directly and collects repeated field 7 and 8 records through the
  /// Battle_Unit and Battle_Unit_Position readers, one sub-item per element.
  /// </summary>
  private static global::rennotia.Ladder_Enemy_Info Read(global::rennotia.Ladder_Enemy_Info instance, ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
            if ((object)instance == null) {
              global::rennotia.Ladder_Enemy_Info instance_ = new global::rennotia.Ladder_Enemy_Info();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.roleId = source.ReadInt32();
            break;
          }
        case 2: {
            if ((object)instance == null) {
              global::rennotia.Ladder_Enemy_Info instance_ = new global::rennotia.Ladder_Enemy_Info();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            // String fields 2, 3 and 6 are decoded from UTF-8 bytes and assigned only when
            // ReadString returns non-null.
            string s = source.ReadString();
            if (s != null) {
              instance.avatar = s;
            }
            break;
          }
        case 3: {
            if ((object)instance == null) {
              global::rennotia.Ladder_Enemy_Info instance_ = new global::rennotia.Ladder_Enemy_Info();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            string s = source.ReadString();
            if (s != null) {
              instance.roleName = s;
            }
            break;
          }
        case 4: {
            if ((object)instance == null) {
              global::rennotia.Ladder_Enemy_Info instance_ = new global::rennotia.Ladder_Enemy_Info();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.rankNum = source.ReadInt32();
            break;
          }
        case 5: {
            if ((object)instance == null) {
              global::rennotia.Ladder_Enemy_Info instance_ = new global::rennotia.Ladder_Enemy_Info();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.fighting = source.ReadInt32();
            break;
          }
        case 6: {
            if ((object)instance == null) {
              global::rennotia.Ladder_Enemy_Info instance_ = new global::rennotia.Ladder_Enemy_Info();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            string s = source.ReadString();
            if (s != null) {
              instance.mineInfo = s;
            }
            break;
          }
        case 7: {
            if ((object)instance == null) {
              global::rennotia.Ladder_Enemy_Info instance_ = new global::rennotia.Ladder_Enemy_Info();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            // Each run of consecutive field-7 records is handled in one pass of the do-while. If
            // field-7 records are interleaved with other fields, the outer loop enters this case
            // again for the next run.
            global::System.Collections.Generic.List<global::rennotia.Battle_Unit> list = instance.unit;
            if (list == null) {
              list = new global::System.Collections.Generic.List<global::rennotia.Battle_Unit>();
            }
            int fieldNumber = source.FieldNumber;
            do {
              global::rennotia.Battle_Unit obj;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Null is passed so each element is read into a new Battle_Unit rather than merged
              // into an earlier one. The Battle_Unit reader above always returns an object, so
              // null is never added here.
              obj = Read((global::rennotia.Battle_Unit)null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(obj);
            } while (source.TryReadFieldHeader(fieldNumber));
            break;
          }
        case 8: {
            if ((object)instance == null) {
              global::rennotia.Ladder_Enemy_Info instance_ = new global::rennotia.Ladder_Enemy_Info();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            global::System.Collections.Generic.List<global::rennotia.Battle_Unit_Position> list = instance.position;
            if (list == null) {
              list = new global::System.Collections.Generic.List<global::rennotia.Battle_Unit_Position>();
            }
            int fieldNumber = source.FieldNumber;
            do {
              global::rennotia.Battle_Unit_Position obj;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // The Battle_Unit_Position reader above likewise always returns an object, so there
              // is one Add per record: three field-8 records in a row give three Add calls in a
              // single pass.
              obj = Read((global::rennotia.Battle_Unit_Position)null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(obj);
            } while (source.TryReadFieldHeader(fieldNumber));
            break;
          }
        default: {
            if ((object)instance == null) {
              global::rennotia.Ladder_Enemy_Info instance_ = new global::rennotia.Ladder_Enemy_Info();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            source.AppendExtensionData(instance);
            break;
          }
      }
    }
    // Same fallback as the other readers: an empty message still yields a Ladder_Enemy_Info with
    // its starting values.
    if ((object)instance == null) {
      global::rennotia.Ladder_Enemy_Info instance_ = new global::rennotia.Ladder_Enemy_Info();
      ProtoBuf.ProtoReader.NoteObject(instance_, source);
      instance = instance_;
    }
    return instance;
  }
  /// <summary>
  /// Writes a MailTypeEnum as a varint under field 1. Only SYSTEM and PLAYER are accepted.
  /// </summary>
  private static void Write(global::rennotia.MailTypeEnum value, ProtoBuf.ProtoWriter writer) {
    // The header is written before the value is checked, so an unsupported value throws after
    // field 1's header has already gone to the writer.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    switch (value) {
      case global::rennotia.MailTypeEnum.SYSTEM: ProtoBuf.ProtoWriter.WriteInt32((int)global::rennotia.MailTypeEnum.SYSTEM, writer); break;
      case global::rennotia.MailTypeEnum.PLAYER: ProtoBuf.ProtoWriter.WriteInt32((int)global::rennotia.MailTypeEnum.PLAYER, writer); break;
      default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
    }
  }
  /// <summary>
  /// Reads a varint and maps it back to SYSTEM or PLAYER. Any other number, including a
  /// MailTypeEnum member not listed in this switch, is refused through ThrowEnumException.
  /// </summary>
  private static global::rennotia.MailTypeEnum Read(global::rennotia.MailTypeEnum value, ProtoBuf.ProtoReader source) {
    int num = source.ReadInt32();
    switch (num) {
      case (int)global::rennotia.MailTypeEnum.SYSTEM: return global::rennotia.MailTypeEnum.SYSTEM;
      case (int)global::rennotia.MailTypeEnum.PLAYER: return global::rennotia.MailTypeEnum.PLAYER;
      // The return after ThrowEnumException is reached only if that call returns; the language
      // requires a value on every path.
      default: source.ThrowEnumException(typeof(global::rennotia.MailTypeEnum), num); return default(global::rennotia.MailTypeEnum);
    }
  }
  /// <summary>
  /// Writes tacticsID and tacticsLevel as varint fields 1 and 2 when they are non-zero, then
  /// extension data. For example, tacticsID 3 with tacticsLevel 0 produces only the bytes 0x08
  /// 0x03.
  /// </summary>
  private static void Write(global::rennotia.Player_Tactics_Unit instance, ProtoBuf.ProtoWriter dest) {
    if ((object)instance.GetType() != typeof(global::rennotia.Player_Tactics_Unit)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Tactics_Unit), instance.GetType());
    {
      int val = default;
      if ((val = instance.tacticsID) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      if ((val = instance.tacticsLevel) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads fields 1 and 2 into a new or supplied object. If neither field arrives, as when both
  /// members were 0 at write time, the members keep their starting values.
  /// </summary>
  private static global::rennotia.Player_Tactics_Unit Read(global::rennotia.Player_Tactics_Unit instance, ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
            if ((object)instance == null) {
              global::rennotia.Player_Tactics_Unit instance_ = new global::rennotia.Player_Tactics_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.tacticsID = source.ReadInt32();
            break;
          }
        case 2: {
            if ((object)instance == null) {
              global::rennotia.Player_Tactics_Unit instance_ = new global::rennotia.Player_Tactics_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.tacticsLevel = source.ReadInt32();
            break;
          }
        // Any other field number is kept as extension data, so a Player_Tactics_Unit that is read
        // and written again still carries it.
        default: {
            if ((object)instance == null) {
              global::rennotia.Player_Tactics_Unit instance_ = new global::rennotia.Player_Tactics_Unit();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            source.AppendExtensionData(instance);
            break;
          }
      }
    }
    // Ensures an object is returned even for a message with no fields.
    if ((object)instance == null) {
      global::rennotia.Player_Tactics_Unit instance_ = new global::rennotia.Player_Tactics_Unit();
      ProtoBuf.ProtoReader.NoteObject(instance_, source);
      instance = instance_;
    }
    return instance;
  }
}
