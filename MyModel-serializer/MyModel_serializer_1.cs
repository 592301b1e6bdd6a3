/*
 * Maps each listed rennotia type to a numeric key and sends serialization and deserialization
 * requests for that key to a strongly typed Write or Read call. The base TypeModel gets a key from
 * GetKeyImpl and passes it back, together with the object and a ProtoWriter or ProtoReader, into
 * Serialize or Deserialize. The knownTypes array and both switch statements share one numbering,
 * so all three must list the types in the same order. The two enum types take a separate path when
 * reading, so a null incoming value is never unboxed.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Precompiled protobuf-net model of the rennotia messages Battle_Box_Reward_Req … Battle_Verify_Res
/// (44 types of its own) and of the 8 types they contain; the key of a type
/// is its index in knownTypes.
/// </summary>
public sealed partial class MyModel_serializer_1 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// A type's position in this array is its key. The array is set once in the constructor and is
    /// only read after that, so every lookup uses the same fixed table.
    /// </summary>
    private readonly System.Type[] knownTypes;
    /// <summary>
    /// Builds the key table with 52 entries, keys 0 through 51. The table must be filled before any
    /// key lookup, because GetKeyImpl reads it directly.
    /// </summary>
    public MyModel_serializer_1() {
        // The trailing // 0, // 10 … markers label every tenth index, and entry n must be the type
        // handled by case n in both Serialize and Deserialize. For example, Item sits at index 11,
        // so GetKeyImpl(typeof(Item)) returns 11 and case 11 casts to Item. Inserting an entry
        // anywhere but the end shifts every later key by one, and every later case would have to
        // move with it.
        knownTypes = new System.Type[] {
            typeof(global::rennotia.Battle_Box_Reward_Req), // 0
            typeof(global::rennotia.Battle_Box_Reward_Res),
            typeof(global::rennotia.Battle_Buff_Expired_Req),
            typeof(global::rennotia.BattlBuffEnum),
            typeof(global::rennotia.Battle_Buff_Expired_Res),
            typeof(global::rennotia.Battle_Buff_List_Req),
            typeof(global::rennotia.Battle_Buff_List_Res),
            typeof(global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes),
            typeof(global::rennotia.Battle_Elite_End_Req),
            typeof(global::rennotia.Battle_Unit_Start_Mes),
            typeof(global::rennotia.Battle_Elite_End_Res), // 10
            typeof(global::rennotia.Item),
            typeof(global::rennotia.Battle_Elite_Info),
            typeof(global::rennotia.Battle_Elite_List_Req),
            typeof(global::rennotia.Battle_Elite_List_Res),
            typeof(global::rennotia.Battle_Elite_Start_Req),
            typeof(global::rennotia.Battle_Elite_Start_Res),
            typeof(global::rennotia.Battle_End_Req),
            typeof(global::rennotia.Battle_End_Res),
            typeof(global::rennotia.Parts_Info),
            typeof(global::rennotia.Battle_List_Req), // 20
            typeof(global::rennotia.Battle_List_Res),
            typeof(global::rennotia.Battle_Res),
            typeof(global::rennotia.Battle_Raid_Req),
            typeof(global::rennotia.Battle_Raid_Res),
            typeof(global::rennotia.Battle_Reward),
            typeof(global::rennotia.Battle_Refresh_Info_Req),
            typeof(global::rennotia.Battle_Refresh_Info_Res),
            typeof(global::rennotia.Vip_Refresh),
            typeof(global::rennotia.ResourceEnum),
            typeof(global::rennotia.Battle_Refresh_Req), // 30
            typeof(global::rennotia.Battle_Refresh_Res),
            typeof(global::rennotia.Battle_Start_Req),
            typeof(global::rennotia.Battle_Start_Res),
            typeof(global::rennotia.Battle_Support_Req),
            typeof(global::rennotia.Battle_Support_Res),
            typeof(global::rennotia.Battle_Unit_Construct_Req),
            typeof(global::rennotia.Battle_Unit_Construct_Res),
            typeof(global::rennotia.Battle_Unit_Dispatch_Req),
            typeof(global::rennotia.Battle_Unit_Dispatch_Res),
            typeof(global::rennotia.Battle_Unit_Info_Req), // 40
            typeof(global::rennotia.Battle_Unit_Info_Res),
            typeof(global::rennotia.Battle_Unit),
            typeof(global::rennotia.Battle_Unit.Skill),
            typeof(global::rennotia.Battle_Unit_Unlock_Req),
            typeof(global::rennotia.Battle_Unit_Unlock_Res),
            typeof(global::rennotia.Battle_Unit_Update_Req),
            typeof(global::rennotia.Battle_Unit_Update_Res),
            typeof(global::rennotia.Battle_Unit_Up_Star_Req),
            typeof(global::rennotia.Battle_Unit_Up_Star_Res),
            typeof(global::rennotia.Battle_Verify_Req), // 50
            typeof(global::rennotia.Battle_Verify_Res),
        };
    }
    /// <summary>
    /// Returns the type's position in knownTypes, or -1 when the type is not listed.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        // Searches the array linearly through its non-generic IList view, so the cost grows with
        // the list length. Matching is by Type equality, so a subclass or any type not listed
        // exactly gives -1, and no switch case handles a negative key.
        return ((System.Collections.IList)knownTypes).IndexOf(type);
    }
    /// <summary>
    /// Writes value with the Write overload chosen by key. The key must be the one GetKeyImpl gives
    /// for value's own type, because each case casts value to the type stored at that index.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter writer) {
        // If value's runtime type does not match the key, the cast throws InvalidCastException
        // before anything is written.
        switch (key) {
            case 0:
                Write((global::rennotia.Battle_Box_Reward_Req)value, writer);
                return;
            case 1:
                Write((global::rennotia.Battle_Box_Reward_Res)value, writer);
                return;
            case 2:
                Write((global::rennotia.Battle_Buff_Expired_Req)value, writer);
                return;
            case 3:
                // Key 3 and key 29 are enum types, so this cast unboxes value, and a null value
                // throws NullReferenceException here instead of reaching Write.
                Write((global::rennotia.BattlBuffEnum)value, writer);
                return;
            case 4:
                Write((global::rennotia.Battle_Buff_Expired_Res)value, writer);
                return;
            case 5:
                Write((global::rennotia.Battle_Buff_List_Req)value, writer);
                return;
            case 6:
                Write((global::rennotia.Battle_Buff_List_Res)value, writer);
                return;
            case 7:
                Write((global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes)value, writer);
                return;
            case 8:
                Write((global::rennotia.Battle_Elite_End_Req)value, writer);
                return;
            case 9:
                Write((global::rennotia.Battle_Unit_Start_Mes)value, writer);
                return;
            case 10:
                Write((global::rennotia.Battle_Elite_End_Res)value, writer);
                return;
            case 11:
                Write((global::rennotia.Item)value, writer);
                return;
            case 12:
                Write((global::rennotia.Battle_Elite_Info)value, writer);
                return;
            case 13:
                Write((global::rennotia.Battle_Elite_List_Req)value, writer);
                return;
            case 14:
                Write((global::rennotia.Battle_Elite_List_Res)value, writer);
                return;
            case 15:
                Write((global::rennotia.Battle_Elite_Start_Req)value, writer);
                return;
            case 16:
                Write((global::rennotia.Battle_Elite_Start_Res)value, writer);
                return;
            case 17:
                Write((global::rennotia.Battle_End_Req)value, writer);
                return;
            case 18:
                Write((global::rennotia.Battle_End_Res)value, writer);
                return;
            case 19:
                Write((global::rennotia.Parts_Info)value, writer);
                return;
            case 20:
                Write((global::rennotia.Battle_List_Req)value, writer);
                return;
            case 21:
                Write((global::rennotia.Battle_List_Res)value, writer);
                return;
            case 22:
                Write((global::rennotia.Battle_Res)value, writer);
                return;
            case 23:
                Write((global::rennotia.Battle_Raid_Req)value, writer);
                return;
            case 24:
                Write((global::rennotia.Battle_Raid_Res)value, writer);
                return;
            case 25:
                Write((global::rennotia.Battle_Reward)value, writer);
                return;
            case 26:
                Write((global::rennotia.Battle_Refresh_Info_Req)value, writer);
                return;
            case 27:
                Write((global::rennotia.Battle_Refresh_Info_Res)value, writer);
                return;
            case 28:
                Write((global::rennotia.Vip_Refresh)value, writer);
                return;
            case 29:
                Write((global::rennotia.ResourceEnum)value, writer);
                return;
            case 30:
                Write((global::rennotia.Battle_Refresh_Req)value, writer);
                return;
            case 31:
                Write((global::rennotia.Battle_Refresh_Res)value, writer);
                return;
            case 32:
                Write((global::rennotia.Battle_Start_Req)value, writer);
                return;
            case 33:
                Write((global::rennotia.Battle_Start_Res)value, writer);
                return;
            case 34:
                Write((global::rennotia.Battle_Support_Req)value, writer);
                return;
            case 35:
                Write((global::rennotia.Battle_Support_Res)value, writer);
                return;
            case 36:
                Write((global::rennotia.Battle_Unit_Construct_Req)value, writer);
                return;
            case 37:
                Write((global::rennotia.Battle_Unit_Construct_Res)value, writer);
                return;
            case 38:
                Write((global::rennotia.Battle_Unit_Dispatch_Req)value, writer);
                return;
            case 39:
                Write((global::rennotia.Battle_Unit_Dispatch_Res)value, writer);
                return;
            case 40:
                Write((global::rennotia.Battle_Unit_Info_Req)value, writer);
                return;
            case 41:
                Write((global::rennotia.Battle_Unit_Info_Res)value, writer);
                return;
            case 42:
                // Battle_Unit (42) and its nested Skill (43) each have their own key, just as
                // Battle_Buff_List_Res and its nested Battle_Buff_Mes have keys 6 and 7.
                Write((global::rennotia.Battle_Unit)value, writer);
                return;
            case 43:
                Write((global::rennotia.Battle_Unit.Skill)value, writer);
                return;
            case 44:
                Write((global::rennotia.Battle_Unit_Unlock_Req)value, writer);
                return;
            case 45:
                Write((global::rennotia.Battle_Unit_Unlock_Res)value, writer);
                return;
            case 46:
                Write((global::rennotia.Battle_Unit_Update_Req)value, writer);
                return;
            case 47:
                Write((global::rennotia.Battle_Unit_Update_Res)value, writer);
                return;
            case 48:
                Write((global::rennotia.Battle_Unit_Up_Star_Req)value, writer);
                return;
            case 49:
                Write((global::rennotia.Battle_Unit_Up_Star_Res)value, writer);
                return;
            case 50:
                Write((global::rennotia.Battle_Verify_Req)value, writer);
                return;
            case 51:
                Write((global::rennotia.Battle_Verify_Res)value, writer);
                return;
            // Any key outside 0–51, including the -1 that GetKeyImpl returns for an unlisted type,
            // returns without writing anything and without signalling an error.
            default:
                return;
        }
    }
    /// <summary>
    /// Reads one message of the keyed type from reader. It passes the incoming value, which may be
    /// null, to the matching Read overload and returns whatever that overload returns.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader reader) {
        // For reference types the cast lets null through unchanged. The two enum keys go through
        // helper methods instead, because casting null to a value type would throw.
        switch (key) {
            case 0:
                return Read((global::rennotia.Battle_Box_Reward_Req)value, reader);
            case 1:
                return Read((global::rennotia.Battle_Box_Reward_Res)value, reader);
            case 2:
                return Read((global::rennotia.Battle_Buff_Expired_Req)value, reader);
            case 3:
                // Key 3 cannot cast value directly because value may be null, so ReadBattlBuffEnum
                // handles the null case before calling Read.
                return ReadBattlBuffEnum(value, reader);
            case 4:
                return Read((global::rennotia.Battle_Buff_Expired_Res)value, reader);
            case 5:
                return Read((global::rennotia.Battle_Buff_List_Req)value, reader);
            case 6:
                return Read((global::rennotia.Battle_Buff_List_Res)value, reader);
            case 7:
                return Read((global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes)value, reader);
            case 8:
                return Read((global::rennotia.Battle_Elite_End_Req)value, reader);
            case 9:
                return Read((global::rennotia.Battle_Unit_Start_Mes)value, reader);
            case 10:
                return Read((global::rennotia.Battle_Elite_End_Res)value, reader);
            case 11:
                return Read((global::rennotia.Item)value, reader);
            case 12:
                return Read((global::rennotia.Battle_Elite_Info)value, reader);
            case 13:
                return Read((global::rennotia.Battle_Elite_List_Req)value, reader);
            case 14:
                return Read((global::rennotia.Battle_Elite_List_Res)value, reader);
            case 15:
                return Read((global::rennotia.Battle_Elite_Start_Req)value, reader);
            case 16:
                return Read((global::rennotia.Battle_Elite_Start_Res)value, reader);
            case 17:
                return Read((global::rennotia.Battle_End_Req)value, reader);
            case 18:
                return Read((global::rennotia.Battle_End_Res)value, reader);
            case 19:
                return Read((global::rennotia.Parts_Info)value, reader);
            case 20:
                return Read((global::rennotia.Battle_List_Req)value, reader);
            case 21:
                return Read((global::rennotia.Battle_List_Res)value, reader);
            case 22:
                return Read((global::rennotia.Battle_Res)value, reader);
            case 23:
                return Read((global::rennotia.Battle_Raid_Req)value, reader);
            case 24:
                return Read((global::rennotia.Battle_Raid_Res)value, reader);
            case 25:
                return Read((global::rennotia.Battle_Reward)value, reader);
            case 26:
                return Read((global::rennotia.Battle_Refresh_Info_Req)value, reader);
            case 27:
                return Read((global::rennotia.Battle_Refresh_Info_Res)value, reader);
            case 28:
                return Read((global::rennotia.Vip_Refresh)value, reader);
            case 29:
                // Same null handling as key 3, here for ResourceEnum.
                return ReadResourceEnum(value, reader);
            case 30:
                return Read((global::rennotia.Battle_Refresh_Req)value, reader);
            case 31:
                return Read((global::rennotia.Battle_Refresh_Res)value, reader);
            case 32:
                return Read((global::rennotia.Battle_Start_Req)value, reader);
            case 33:
                return Read((global::rennotia.Battle_Start_Res)value, reader);
            case 34:
                return Read((global::rennotia.Battle_Support_Req)value, reader);
            case 35:
                return Read((global::rennotia.Battle_Support_Res)value, reader);
            case 36:
                return Read((global::rennotia.Battle_Unit_Construct_Req)value, reader);
            case 37:
                return Read((global::rennotia.Battle_Unit_Construct_Res)value, reader);
            case 38:
                return Read((global::rennotia.Battle_Unit_Dispatch_Req)value, reader);
            case 39:
                return Read((global::rennotia.Battle_Unit_Dispatch_Res)value, reader);
            case 40:
                return Read((global::rennotia.Battle_Unit_Info_Req)value, reader);
            case 41:
                return Read((global::rennotia.Battle_Unit_Info_Res)value, reader);
            case 42:
                return Read((global::rennotia.Battle_Unit)value, reader);
            case 43:
                return Read((global::rennotia.Battle_Unit.Skill)value, reader);
            case 44:
                return Read((global::rennotia.Battle_Unit_Unlock_Req)value, reader);
            case 45:
                return Read((global::rennotia.Battle_Unit_Unlock_Res)value, reader);
            case 46:
                return Read((global::rennotia.Battle_Unit_Update_Req)value, reader);
            case 47:
                return Read((global::rennotia.Battle_Unit_Update_Res)value, reader);
            case 48:
                return Read((global::rennotia.Battle_Unit_Up_Star_Req)value, reader);
            case 49:
                return Read((global::rennotia.Battle_Unit_Up_Star_Res)value, reader);
            case 50:
                return Read((global::rennotia.Battle_Verify_Req)value, reader);
            case 51:
                return Read((global::rennotia.Battle_Verify_Res)value, reader);
            // An unknown key, including -1, reads nothing from reader and returns null.
            default:
                return null;
        }
    }
    /// <summary>
    /// Reads a BattlBuffEnum and returns it boxed as object. It is static and needs no model
    /// instance, so any code in the assembly can call it with just a value and a reader.
    /// </summary>
    internal static object ReadBattlBuffEnum(object value, ProtoReader reader) {
        // A non-null value is unboxed to BattlBuffEnum and passed on. A boxed value of any other
        // type throws InvalidCastException at this cast.
        if (value != null) {
            return Read((global::rennotia.BattlBuffEnum)value, reader);
        }
        // With no incoming value, default(BattlBuffEnum) is passed instead; its underlying value
        // is 0. This way Read always receives a real enum value and never a null.
        return Read(default(global::rennotia.BattlBuffEnum), reader);
    }
    /// <summary>
    /// Works like ReadBattlBuffEnum but for ResourceEnum. A boxed ResourceEnum is unboxed and
    /// passed on, and a null value becomes default(ResourceEnum), underlying value 0, before the
    /// Read call.
    /// </summary>
    internal static object ReadResourceEnum(object value, ProtoReader reader) {
        if (value != null) {
            return Read((global::rennotia.ResourceEnum)value, reader);
        }
        return Read(default(global::rennotia.ResourceEnum), reader);
    }
}
