/*
 * Serializes and deserializes a fixed set of rennotia message types with protobuf-net by
 * dispatching through hand-written switch tables rather than reflection. The base TypeModel asks
 * GetKeyImpl for an integer key for a type, then passes that key back into Serialize or
 * Deserialize, which switch on it and call the typed Write or Read overload for that type. The
 * only state is the knownTypes array, filled once by the constructor and never changed afterwards.
 * The model works correctly only while the array order and both switch statements list the same
 * types at the same numbers. Two types are read through small helpers that deal with a null
 * incoming value.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Precompiled protobuf-net model of the rennotia messages ActivityID … Avatar_Change_Res
/// (55 types of its own) and of the 2 types they contain; the key of a type
/// is its index in knownTypes.
/// </summary>
public sealed partial class MyModel_serializer_0 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Holds the 57 supported types in key order, so an entry's position is its identity.
    /// Reordering, inserting or removing an entry changes the key of every type after it. Any such
    /// change must be matched by renumbering the cases in both Serialize and Deserialize, or keys
    /// will route values to the wrong cast.
    /// </summary>
    private readonly System.Type[] knownTypes;
    /// <summary>
    /// Builds the type table that every other member depends on. Nothing else assigns knownTypes,
    /// so a model instance keeps the same key set for its whole life, and keys from one instance
    /// mean the same types in another.
    /// </summary>
    public MyModel_serializer_0() {
        // The trailing numbers mark every tenth index, so an entry can be checked against its case
        // label. For example, Activity_Building_List_Res.Building_Info is at 10 and
        // Activity_Create_List_Req is at 20. Nested types get their own keys like top-level ones,
        // and they are not always placed right after their outer type: Parts_Info sits at 7
        // between Active and Building entries.
        knownTypes = new System.Type[] {
            typeof(global::rennotia.ActivityID), // 0
            typeof(global::rennotia.Activity_Active_List_Req),
            typeof(global::rennotia.Activity_Active_List_Res),
            typeof(global::rennotia.Activity_Active_List_Res.Task_Info),
            typeof(global::rennotia.Activity_Active_List_Res.Reward_Info),
            typeof(global::rennotia.Activity_Active_Reward_Req),
            typeof(global::rennotia.Activity_Active_Reward_Res),
            typeof(global::rennotia.Parts_Info),
            typeof(global::rennotia.Activity_Building_List_Req),
            typeof(global::rennotia.Activity_Building_List_Res),
            typeof(global::rennotia.Activity_Building_List_Res.Building_Info), // 10
            typeof(global::rennotia.Activity_Type_Enum),
            typeof(global::rennotia.Activity_Item),
            typeof(global::rennotia.Activity_Building_Reward_Req),
            typeof(global::rennotia.Activity_Building_Reward_Res),
            typeof(global::rennotia.Activity_Copy_List_Req),
            typeof(global::rennotia.Activity_Copy_List_Res),
            typeof(global::rennotia.Activity_Copy_List_Res.Copy_Info),
            typeof(global::rennotia.Activity_Copy_Reward_Req),
            typeof(global::rennotia.Activity_Copy_Reward_Res),
            typeof(global::rennotia.Activity_Create_List_Req), // 20
            typeof(global::rennotia.Activity_Create_List_Res),
            typeof(global::rennotia.Activity_Create_List_Res.Day_Info),
            typeof(global::rennotia.Activity_Create_Reward_Req),
            typeof(global::rennotia.Activity_Create_Reward_Res),
            typeof(global::rennotia.Activity_Limited_Req),
            typeof(global::rennotia.Activity_Limited_Res),
            typeof(global::rennotia.Activity_Limited_Res.Ranking_Reward_Info),
            typeof(global::rennotia.Activity_Limited_Res.Ranking_Info),
            typeof(global::rennotia.Activity_Limited_Res.Score_Reward_Info),
            typeof(global::rennotia.Activity_Limited_Reward_Req), // 30
            typeof(global::rennotia.Activity_Limited_Reward_Res),
            typeof(global::rennotia.Activity_Login_Info_Req),
            typeof(global::rennotia.Activity_Login_Info_Res),
            typeof(global::rennotia.Activity_Login_Reward_Req),
            typeof(global::rennotia.Activity_Login_Reward_Res),
            typeof(global::rennotia.Activity_Online_List_Req),
            typeof(global::rennotia.Activity_Online_List_Res),
            typeof(global::rennotia.Activity_Online_Reward_Req),
            typeof(global::rennotia.Activity_Online_Reward_Res),
            typeof(global::rennotia.Activity_Operation_Info_Req), // 40
            typeof(global::rennotia.Activity_Operation_Info_Res),
            typeof(global::rennotia.Activity_Strength_Info_Req),
            typeof(global::rennotia.Activity_Strength_Info_Res),
            typeof(global::rennotia.Activity_Strength_Info_Res.Strength_Info),
            typeof(global::rennotia.Activity_Strength_Reward_Req),
            typeof(global::rennotia.Activity_Strength_Reward_Res),
            typeof(global::rennotia.Add_Blacklist_Req),
            typeof(global::rennotia.Add_Blacklist_Res),
            typeof(global::rennotia.Add_Friend_Req),
            typeof(global::rennotia.Add_Friend_Res), // 50
            typeof(global::rennotia.Airdrop_Goods_Get_Req),
            typeof(global::rennotia.Airdrop_Goods_Get_Res),
            typeof(global::rennotia.Airdrop_Goods_Query_Req),
            typeof(global::rennotia.Airdrop_Goods_Query_Res),
            typeof(global::rennotia.Avatar_Change_Req),
            typeof(global::rennotia.Avatar_Change_Res),
        };
    }
    /// <summary>
    /// Returns the key for a type, or -1 when the type is not listed. Neither switch has a case for
    /// -1, so an unlisted type produces no output when written and null when read.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        // Casting to IList makes the array's IndexOf do a linear search that compares entries with
        // Type.Equals. Only the exact type matches, so a class derived from a listed type gets -1.
        // Example: typeof(Parts_Info) is found at position 7, so its key is 7. Each call may scan
        // all 57 entries.
        return ((System.Collections.IList)knownTypes).IndexOf(type);
    }
    /// <summary>
    /// Writes value by using the key GetKeyImpl produced to pick the matching Write overload. Each
    /// case casts value to the type at that key, so a value that does not match its key throws
    /// InvalidCastException at the cast.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter writer) {
        // Each case number equals the index of the same type in knownTypes. Example: key 7 casts
        // to Parts_Info and calls its Write overload, matching typeof(Parts_Info) at position 7.
        // Unlike Deserialize, every case here casts directly, including keys 0 and 11.
        switch (key) {
            case 0:
                Write((global::rennotia.ActivityID)value, writer);
                return;
            case 1:
                Write((global::rennotia.Activity_Active_List_Req)value, writer);
                return;
            case 2:
                Write((global::rennotia.Activity_Active_List_Res)value, writer);
                return;
            case 3:
                Write((global::rennotia.Activity_Active_List_Res.Task_Info)value, writer);
                return;
            case 4:
                Write((global::rennotia.Activity_Active_List_Res.Reward_Info)value, writer);
                return;
            case 5:
                Write((global::rennotia.Activity_Active_Reward_Req)value, writer);
                return;
            case 6:
                Write((global::rennotia.Activity_Active_Reward_Res)value, writer);
                return;
            case 7:
                Write((global::rennotia.Parts_Info)value, writer);
                return;
            case 8:
                Write((global::rennotia.Activity_Building_List_Req)value, writer);
                return;
            case 9:
                Write((global::rennotia.Activity_Building_List_Res)value, writer);
                return;
            case 10:
                Write((global::rennotia.Activity_Building_List_Res.Building_Info)value, writer);
                return;
            case 11:
                Write((global::rennotia.Activity_Type_Enum)value, writer);
                return;
            case 12:
                Write((global::rennotia.Activity_Item)value, writer);
                return;
            case 13:
                Write((global::rennotia.Activity_Building_Reward_Req)value, writer);
                return;
            case 14:
                Write((global::rennotia.Activity_Building_Reward_Res)value, writer);
                return;
            case 15:
                Write((global::rennotia.Activity_Copy_List_Req)value, writer);
                return;
            case 16:
                Write((global::rennotia.Activity_Copy_List_Res)value, writer);
                return;
            case 17:
                Write((global::rennotia.Activity_Copy_List_Res.Copy_Info)value, writer);
                return;
            case 18:
                Write((global::rennotia.Activity_Copy_Reward_Req)value, writer);
                return;
            case 19:
                Write((global::rennotia.Activity_Copy_Reward_Res)value, writer);
                return;
            case 20:
                Write((global::rennotia.Activity_Create_List_Req)value, writer);
                return;
            case 21:
                Write((global::rennotia.Activity_Create_List_Res)value, writer);
                return;
            case 22:
                Write((global::rennotia.Activity_Create_List_Res.Day_Info)value, writer);
                return;
            case 23:
                Write((global::rennotia.Activity_Create_Reward_Req)value, writer);
                return;
            case 24:
                Write((global::rennotia.Activity_Create_Reward_Res)value, writer);
                return;
            case 25:
                Write((global::rennotia.Activity_Limited_Req)value, writer);
                return;
            case 26:
                Write((global::rennotia.Activity_Limited_Res)value, writer);
                return;
            case 27:
                Write((global::rennotia.Activity_Limited_Res.Ranking_Reward_Info)value, writer);
                return;
            case 28:
                Write((global::rennotia.Activity_Limited_Res.Ranking_Info)value, writer);
                return;
            case 29:
                Write((global::rennotia.Activity_Limited_Res.Score_Reward_Info)value, writer);
                return;
            case 30:
                Write((global::rennotia.Activity_Limited_Reward_Req)value, writer);
                return;
            case 31:
                Write((global::rennotia.Activity_Limited_Reward_Res)value, writer);
                return;
            case 32:
                Write((global::rennotia.Activity_Login_Info_Req)value, writer);
                return;
            case 33:
                Write((global::rennotia.Activity_Login_Info_Res)value, writer);
                return;
            case 34:
                Write((global::rennotia.Activity_Login_Reward_Req)value, writer);
                return;
            case 35:
                Write((global::rennotia.Activity_Login_Reward_Res)value, writer);
                return;
            case 36:
                Write((global::rennotia.Activity_Online_List_Req)value, writer);
                return;
            case 37:
                Write((global::rennotia.Activity_Online_List_Res)value, writer);
                return;
            case 38:
                Write((global::rennotia.Activity_Online_Reward_Req)value, writer);
                return;
            case 39:
                Write((global::rennotia.Activity_Online_Reward_Res)value, writer);
                return;
            case 40:
                Write((global::rennotia.Activity_Operation_Info_Req)value, writer);
                return;
            case 41:
                Write((global::rennotia.Activity_Operation_Info_Res)value, writer);
                return;
            case 42:
                Write((global::rennotia.Activity_Strength_Info_Req)value, writer);
                return;
            case 43:
                Write((global::rennotia.Activity_Strength_Info_Res)value, writer);
                return;
            case 44:
                Write((global::rennotia.Activity_Strength_Info_Res.Strength_Info)value, writer);
                return;
            case 45:
                Write((global::rennotia.Activity_Strength_Reward_Req)value, writer);
                return;
            case 46:
                Write((global::rennotia.Activity_Strength_Reward_Res)value, writer);
                return;
            case 47:
                Write((global::rennotia.Add_Blacklist_Req)value, writer);
                return;
            case 48:
                Write((global::rennotia.Add_Blacklist_Res)value, writer);
                return;
            case 49:
                Write((global::rennotia.Add_Friend_Req)value, writer);
                return;
            case 50:
                Write((global::rennotia.Add_Friend_Res)value, writer);
                return;
            case 51:
                Write((global::rennotia.Airdrop_Goods_Get_Req)value, writer);
                return;
            case 52:
                Write((global::rennotia.Airdrop_Goods_Get_Res)value, writer);
                return;
            case 53:
                Write((global::rennotia.Airdrop_Goods_Query_Req)value, writer);
                return;
            case 54:
                Write((global::rennotia.Airdrop_Goods_Query_Res)value, writer);
                return;
            case 55:
                Write((global::rennotia.Avatar_Change_Req)value, writer);
                return;
            case 56:
                Write((global::rennotia.Avatar_Change_Res)value, writer);
                return;
            // A key with no case, including -1, returns without writing anything and without
            // raising an error. A mismatch between the array and this switch therefore shows up as
            // missing output rather than as an exception.
            default:
                return;
        }
    }
    /// <summary>
    /// Reads one message for the given key. Value is an existing instance to read into and may be
    /// null. The result is whatever the chosen Read overload or helper returns, returned as object
    /// to the base model.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader reader) {
        switch (key) {
            // Keys 0 and 11 go through ReadActivityID and ReadActivityTypeEnum instead of a direct
            // cast, because those helpers replace a null value with the type's default before
            // calling Read. Every other case casts value as it is, so a null value passes through
            // the cast unchanged and reaches Read as null.
            case 0:
                return ReadActivityID(value, reader);
            case 1:
                return Read((global::rennotia.Activity_Active_List_Req)value, reader);
            case 2:
                return Read((global::rennotia.Activity_Active_List_Res)value, reader);
            case 3:
                return Read((global::rennotia.Activity_Active_List_Res.Task_Info)value, reader);
            case 4:
                return Read((global::rennotia.Activity_Active_List_Res.Reward_Info)value, reader);
            case 5:
                return Read((global::rennotia.Activity_Active_Reward_Req)value, reader);
            case 6:
                return Read((global::rennotia.Activity_Active_Reward_Res)value, reader);
            case 7:
                return Read((global::rennotia.Parts_Info)value, reader);
            case 8:
                return Read((global::rennotia.Activity_Building_List_Req)value, reader);
            case 9:
                return Read((global::rennotia.Activity_Building_List_Res)value, reader);
            case 10:
                return Read((global::rennotia.Activity_Building_List_Res.Building_Info)value, reader);
            case 11:
                return ReadActivityTypeEnum(value, reader);
            case 12:
                return Read((global::rennotia.Activity_Item)value, reader);
            case 13:
                return Read((global::rennotia.Activity_Building_Reward_Req)value, reader);
            case 14:
                return Read((global::rennotia.Activity_Building_Reward_Res)value, reader);
            case 15:
                return Read((global::rennotia.Activity_Copy_List_Req)value, reader);
            case 16:
                return Read((global::rennotia.Activity_Copy_List_Res)value, reader);
            case 17:
                return Read((global::rennotia.Activity_Copy_List_Res.Copy_Info)value, reader);
            case 18:
                return Read((global::rennotia.Activity_Copy_Reward_Req)value, reader);
            case 19:
                return Read((global::rennotia.Activity_Copy_Reward_Res)value, reader);
            case 20:
                return Read((global::rennotia.Activity_Create_List_Req)value, reader);
            case 21:
                return Read((global::rennotia.Activity_Create_List_Res)value, reader);
            case 22:
                return Read((global::rennotia.Activity_Create_List_Res.Day_Info)value, reader);
            case 23:
                return Read((global::rennotia.Activity_Create_Reward_Req)value, reader);
            case 24:
                return Read((global::rennotia.Activity_Create_Reward_Res)value, reader);
            case 25:
                return Read((global::rennotia.Activity_Limited_Req)value, reader);
            // Keys 27 to 29 are the three nested types of Activity_Limited_Res. Each has its own
            // key and case, so each is dispatched separately from the outer message at key 26.
            case 26:
                return Read((global::rennotia.Activity_Limited_Res)value, reader);
            case 27:
                return Read((global::rennotia.Activity_Limited_Res.Ranking_Reward_Info)value, reader);
            case 28:
                return Read((global::rennotia.Activity_Limited_Res.Ranking_Info)value, reader);
            case 29:
                return Read((global::rennotia.Activity_Limited_Res.Score_Reward_Info)value, reader);
            case 30:
                return Read((global::rennotia.Activity_Limited_Reward_Req)value, reader);
            case 31:
                return Read((global::rennotia.Activity_Limited_Reward_Res)value, reader);
            case 32:
                return Read((global::rennotia.Activity_Login_Info_Req)value, reader);
            case 33:
                return Read((global::rennotia.Activity_Login_Info_Res)value, reader);
            case 34:
                return Read((global::rennotia.Activity_Login_Reward_Req)value, reader);
            case 35:
                return Read((global::rennotia.Activity_Login_Reward_Res)value, reader);
            case 36:
                return Read((global::rennotia.Activity_Online_List_Req)value, reader);
            case 37:
                return Read((global::rennotia.Activity_Online_List_Res)value, reader);
            case 38:
                return Read((global::rennotia.Activity_Online_Reward_Req)value, reader);
            case 39:
                return Read((global::rennotia.Activity_Online_Reward_Res)value, reader);
            case 40:
                return Read((global::rennotia.Activity_Operation_Info_Req)value, reader);
            case 41:
                return Read((global::rennotia.Activity_Operation_Info_Res)value, reader);
            case 42:
                return Read((global::rennotia.Activity_Strength_Info_Req)value, reader);
            case 43:
                return Read((global::rennotia.Activity_Strength_Info_Res)value, reader);
            case 44:
                return Read((global::rennotia.Activity_Strength_Info_Res.Strength_Info)value, reader);
            case 45:
                return Read((global::rennotia.Activity_Strength_Reward_Req)value, reader);
            case 46:
                return Read((global::rennotia.Activity_Strength_Reward_Res)value, reader);
            case 47:
                return Read((global::rennotia.Add_Blacklist_Req)value, reader);
            case 48:
                return Read((global::rennotia.Add_Blacklist_Res)value, reader);
            case 49:
                return Read((global::rennotia.Add_Friend_Req)value, reader);
            case 50:
                return Read((global::rennotia.Add_Friend_Res)value, reader);
            case 51:
                return Read((global::rennotia.Airdrop_Goods_Get_Req)value, reader);
            case 52:
                return Read((global::rennotia.Airdrop_Goods_Get_Res)value, reader);
            case 53:
                return Read((global::rennotia.Airdrop_Goods_Query_Req)value, reader);
            case 54:
                return Read((global::rennotia.Airdrop_Goods_Query_Res)value, reader);
            case 55:
                return Read((global::rennotia.Avatar_Change_Req)value, reader);
            case 56:
                return Read((global::rennotia.Avatar_Change_Res)value, reader);
            // An unknown key, such as the -1 GetKeyImpl gives an unlisted type, yields null
            // instead of throwing. Callers therefore get an empty result rather than an error when
            // the table and this switch disagree.
            default:
                return null;
        }
    }
    /// <summary>
    /// Reads an ActivityID for key 0. It chooses between the caller's instance and the type's
    /// default, so the call never depends on casting a null object to ActivityID. Being internal
    /// and static, it needs no model instance and can be called from elsewhere in the assembly.
    /// </summary>
    internal static object ReadActivityID(object value, ProtoReader reader) {
        // A non-null value is cast and handed to Read, so the caller's existing instance is what
        // Read starts from.
        if (value != null) {
            return Read((global::rennotia.ActivityID)value, reader);
        }
        // default(T) is null for a reference type and the zero value for a value type. This branch
        // passes that default instead of the null object, and the typed argument makes the
        // compiler pick the ActivityID overload of Read.
        return Read(default(global::rennotia.ActivityID), reader);
    }
    /// <summary>
    /// Applies the same pattern as ReadActivityID for key 11. A non-null value is cast and passed
    /// on; otherwise the type's default is used.
    /// </summary>
    internal static object ReadActivityTypeEnum(object value, ProtoReader reader) {
        if (value != null) {
            return Read((global::rennotia.Activity_Type_Enum)value, reader);
        }
        // With no incoming value, Read starts from default(Activity_Type_Enum), which is the zero
        // value if the type is a value type. The typed default also makes the compiler select the
        // Activity_Type_Enum overload.
        return Read(default(global::rennotia.Activity_Type_Enum), reader);
    }
}
