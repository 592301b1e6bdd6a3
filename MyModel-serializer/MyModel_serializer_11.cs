/*
 * Gives each of 72 message and enum types a fixed integer key and routes protobuf-net writing and
 * reading for that key to a Write or Read overload for that exact type. protobuf-net obtains a
 * type's key through GetKeyImpl, which returns the type's position in knownTypes. It then calls
 * Serialize or Deserialize with that key. Each of those switches casts the untyped value to the
 * type at that position and passes it, with the writer or reader, to the matching overload. The
 * array order and the case numbers in both switches form one shared table that must stay in step.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Precompiled protobuf-net model of the rennotia messages Sale_Limit_Buy_Res … Tactics_Update_Res
/// (52 types of its own) and of the 20 types they contain; the key of a type
/// is its index in knownTypes.
/// </summary>
public sealed partial class MyModel_serializer_11 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// The position in this array is a type's key: typeof(Item) sits at index 12, so GetKeyImpl
    /// returns 12 for it and both switches handle it in case 12. Inserting or removing an entry
    /// shifts every later key by one, and each later case label would then cast to the wrong type.
    /// The field is readonly and assigned only in the constructor, so the table cannot change once
    /// an instance exists.
    /// </summary>
    private readonly System.Type[] knownTypes;
    /// <summary>
    /// Every instance builds its own copy of the same 72-entry table, and nothing else is set up,
    /// so the model can be used as soon as the constructor returns.
    /// </summary>
    public MyModel_serializer_11() {
        // The trailing comments mark every tenth index, so a case label can be matched to its
        // entry by counting from the nearest mark. For example, Vip_Refresh is three entries after
        // the "// 20" mark, so its key is 23.
        knownTypes = new System.Type[] {
            typeof(global::rennotia.Sale_Limit_Buy_Res), // 0
            typeof(global::rennotia.Sale_Limit_Info_Req),
            typeof(global::rennotia.Sale_Limit_Info_Res),
            typeof(global::rennotia.Sale_Item),
            typeof(global::rennotia.Semiautomatic_Enemy_Info_Req),
            typeof(global::rennotia.Semiautomatic_Enemy_Info_Res),
            typeof(global::rennotia.Battle_Unit),
            typeof(global::rennotia.Battle_Unit.Skill),
            typeof(global::rennotia.Semiautomatic_Enemy_Req),
            typeof(global::rennotia.Semiautomatic_Fighting_End_Req),
            typeof(global::rennotia.Battle_Unit_Start_Mes), // 10
            typeof(global::rennotia.Semiautomatic_Fighting_End_Res),
            typeof(global::rennotia.Item),
            typeof(global::rennotia.Semiautomatic_Fighting_Start_Req),
            typeof(global::rennotia.Semiautomatic_Fighting_Start_Res),
            typeof(global::rennotia.Player_Tactics_Mes),
            typeof(global::rennotia.Player_Tactics_Unit),
            typeof(global::rennotia.Semiautomatic_Info_Req),
            typeof(global::rennotia.Semiautomatic_Info_Res),
            typeof(global::rennotia.Semiautomatic_Info_Res.Point_Mes),
            typeof(global::rennotia.Semiautomatic_Info_Res.Additon_Mes), // 20
            typeof(global::rennotia.Semiautomatic_Refresh_Info_Req),
            typeof(global::rennotia.Semiautomatic_Refresh_Info_Res),
            typeof(global::rennotia.Vip_Refresh),
            typeof(global::rennotia.ResourceEnum),
            typeof(global::rennotia.Semiautomatic_Reset_Req),
            typeof(global::rennotia.Semiautomatic_Reset_Res),
            typeof(global::rennotia.Semiautomatic_Reward_Req),
            typeof(global::rennotia.Semiautomatic_Reward_Res),
            typeof(global::rennotia.Semiautomatic_Supplement_Option_Req),
            typeof(global::rennotia.Semiautomatic_Supplement_Option_Res), // 30
            typeof(global::rennotia.Send_Activity_Tip_Req),
            typeof(global::rennotia.Send_Activity_Tip_Res),
            typeof(global::rennotia.Send_Activity_Tip_Res.ActivityEnum),
            typeof(global::rennotia.Send_Equipment_Reward),
            typeof(global::rennotia.Equipment_Info),
            typeof(global::rennotia.Send_Parts_Get),
            typeof(global::rennotia.Send_Player_Role),
            typeof(global::rennotia.Player_Role),
            typeof(global::rennotia.Player_Role.Player_Role_Base),
            typeof(global::rennotia.Player_Role.Player_Role_Wealth), // 40
            typeof(global::rennotia.Player_Role.Player_Role_Degree),
            typeof(global::rennotia.Player_Role.Player_Role_Building),
            typeof(global::rennotia.Player_Role.Player_Resource_Limit),
            typeof(global::rennotia.Player_Role.Player_Role_Vip),
            typeof(global::rennotia.Player_Role.Player_Rank_Degree),
            typeof(global::rennotia.Player_Role.Player_Resource_Productivity),
            typeof(global::rennotia.Player_Role.Building_Resource_Productivity),
            typeof(global::rennotia.Send_Unit_Pic_Get),
            typeof(global::rennotia.Slot_Info_Req),
            typeof(global::rennotia.Slot_Info_Res), // 50
            typeof(global::rennotia.Slot_Use_Req),
            typeof(global::rennotia.Slot_Use_Res),
            typeof(global::rennotia.Strategic_Add_Req),
            typeof(global::rennotia.Strategic_Add_Req.Player_Strategic_Add),
            typeof(global::rennotia.Strategic_Add_Res),
            typeof(global::rennotia.Strategic_Empty_Req),
            typeof(global::rennotia.Strategic_Empty_Res),
            typeof(global::rennotia.Strategic_List_Req),
            typeof(global::rennotia.Strategic_List_Res),
            typeof(global::rennotia.Strategic_List_Res.Player_Strategic_Mes), // 60
            typeof(global::rennotia.Strength_Buy_Info_Req),
            typeof(global::rennotia.Strength_Buy_Info_Res),
            typeof(global::rennotia.Strength_Buy_Req),
            typeof(global::rennotia.Strength_Buy_Res),
            typeof(global::rennotia.Strength_Info_Req),
            typeof(global::rennotia.Strength_Info_Res),
            typeof(global::rennotia.Supplement_Info_Req),
            typeof(global::rennotia.Supplement_Info_Res),
            typeof(global::rennotia.Sync_PlayerRole_Req),
            typeof(global::rennotia.Tactics_Update_Req), // 70
            typeof(global::rennotia.Tactics_Update_Res),
        };
    }
    /// <summary>
    /// Finds a type's key by a linear search of knownTypes that compares Type objects for equality,
    /// so a lookup makes at most 72 comparisons. Only a listed type matches exactly. A derived
    /// type, or a nullable form such as typeof(ResourceEnum?), is a different Type object and gets
    /// no key.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        // Casting to the non-generic IList uses the array's IList.IndexOf, which returns -1 for
        // this zero-based array when nothing matches. That -1 lies outside every case label in
        // both switches. Every entry is distinct, so each type has exactly one key.
        return ((System.Collections.IList)knownTypes).IndexOf(type);
    }
    /// <summary>
    /// Writes one object under the key that GetKeyImpl gave for its type. Each case casts value to
    /// the type at that key, so the key and the runtime type of value must agree. If they differ,
    /// the cast throws InvalidCastException before anything reaches the writer. The case number
    /// chooses the type, and the cast's static type then chooses the Write overload at compile
    /// time.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter writer) {
        // This switch is the only place where an integer key is turned back into a concrete type
        // for writing. Its case numbers must mirror both knownTypes and the switch in Deserialize.
        switch (key) {
            // Key 0 is the first entry of knownTypes. The same index-to-type pairing continues
            // case by case up to key 71.
            case 0:
                Write((global::rennotia.Sale_Limit_Buy_Res)value, writer);
                return;
            case 1:
                Write((global::rennotia.Sale_Limit_Info_Req)value, writer);
                return;
            case 2:
                Write((global::rennotia.Sale_Limit_Info_Res)value, writer);
                return;
            case 3:
                Write((global::rennotia.Sale_Item)value, writer);
                return;
            case 4:
                Write((global::rennotia.Semiautomatic_Enemy_Info_Req)value, writer);
                return;
            case 5:
                Write((global::rennotia.Semiautomatic_Enemy_Info_Res)value, writer);
                return;
            // Battle_Unit at key 6 and its nested Skill at key 7 each have their own key and case.
            // A nested type is dispatched exactly like a top-level one.
            case 6:
                Write((global::rennotia.Battle_Unit)value, writer);
                return;
            case 7:
                Write((global::rennotia.Battle_Unit.Skill)value, writer);
                return;
            case 8:
                Write((global::rennotia.Semiautomatic_Enemy_Req)value, writer);
                return;
            case 9:
                Write((global::rennotia.Semiautomatic_Fighting_End_Req)value, writer);
                return;
            case 10:
                Write((global::rennotia.Battle_Unit_Start_Mes)value, writer);
                return;
            case 11:
                Write((global::rennotia.Semiautomatic_Fighting_End_Res)value, writer);
                return;
            case 12:
                Write((global::rennotia.Item)value, writer);
                return;
            case 13:
                Write((global::rennotia.Semiautomatic_Fighting_Start_Req)value, writer);
                return;
            case 14:
                Write((global::rennotia.Semiautomatic_Fighting_Start_Res)value, writer);
                return;
            case 15:
                Write((global::rennotia.Player_Tactics_Mes)value, writer);
                return;
            case 16:
                Write((global::rennotia.Player_Tactics_Unit)value, writer);
                return;
            case 17:
                Write((global::rennotia.Semiautomatic_Info_Req)value, writer);
                return;
            case 18:
                Write((global::rennotia.Semiautomatic_Info_Res)value, writer);
                return;
            case 19:
                Write((global::rennotia.Semiautomatic_Info_Res.Point_Mes)value, writer);
                return;
            case 20:
                Write((global::rennotia.Semiautomatic_Info_Res.Additon_Mes)value, writer);
                return;
            case 21:
                Write((global::rennotia.Semiautomatic_Refresh_Info_Req)value, writer);
                return;
            case 22:
                Write((global::rennotia.Semiautomatic_Refresh_Info_Res)value, writer);
                return;
            case 23:
                Write((global::rennotia.Vip_Refresh)value, writer);
                return;
            // Key 24 is an enum, so this cast unboxes value to ResourceEnum and the enum's Write
            // overload is chosen. A null value here throws NullReferenceException when unboxed,
            // instead of reaching Write.
            case 24:
                Write((global::rennotia.ResourceEnum)value, writer);
                return;
            case 25:
                Write((global::rennotia.Semiautomatic_Reset_Req)value, writer);
                return;
            case 26:
                Write((global::rennotia.Semiautomatic_Reset_Res)value, writer);
                return;
            case 27:
                Write((global::rennotia.Semiautomatic_Reward_Req)value, writer);
                return;
            case 28:
                Write((global::rennotia.Semiautomatic_Reward_Res)value, writer);
                return;
            case 29:
                Write((global::rennotia.Semiautomatic_Supplement_Option_Req)value, writer);
                return;
            case 30:
                Write((global::rennotia.Semiautomatic_Supplement_Option_Res)value, writer);
                return;
            case 31:
                Write((global::rennotia.Send_Activity_Tip_Req)value, writer);
                return;
            case 32:
                Write((global::rennotia.Send_Activity_Tip_Res)value, writer);
                return;
            // Key 33 is the ActivityEnum nested in Send_Activity_Tip_Res. As with key 24, the cast
            // is an unbox, and a null value throws before Write is called.
            case 33:
                Write((global::rennotia.Send_Activity_Tip_Res.ActivityEnum)value, writer);
                return;
            case 34:
                Write((global::rennotia.Send_Equipment_Reward)value, writer);
                return;
            case 35:
                Write((global::rennotia.Equipment_Info)value, writer);
                return;
            case 36:
                Write((global::rennotia.Send_Parts_Get)value, writer);
                return;
            case 37:
                Write((global::rennotia.Send_Player_Role)value, writer);
                return;
            // Player_Role is key 38, and the nine types nested in it follow at keys 39 to 47, each
            // with its own case.
            case 38:
                Write((global::rennotia.Player_Role)value, writer);
                return;
            case 39:
                Write((global::rennotia.Player_Role.Player_Role_Base)value, writer);
                return;
            case 40:
                Write((global::rennotia.Player_Role.Player_Role_Wealth)value, writer);
                return;
            case 41:
                Write((global::rennotia.Player_Role.Player_Role_Degree)value, writer);
                return;
            case 42:
                Write((global::rennotia.Player_Role.Player_Role_Building)value, writer);
                return;
            case 43:
                Write((global::rennotia.Player_Role.Player_Resource_Limit)value, writer);
                return;
            case 44:
                Write((global::rennotia.Player_Role.Player_Role_Vip)value, writer);
                return;
            case 45:
                Write((global::rennotia.Player_Role.Player_Rank_Degree)value, writer);
                return;
            case 46:
                Write((global::rennotia.Player_Role.Player_Resource_Productivity)value, writer);
                return;
            case 47:
                Write((global::rennotia.Player_Role.Building_Resource_Productivity)value, writer);
                return;
            case 48:
                Write((global::rennotia.Send_Unit_Pic_Get)value, writer);
                return;
            case 49:
                Write((global::rennotia.Slot_Info_Req)value, writer);
                return;
            case 50:
                Write((global::rennotia.Slot_Info_Res)value, writer);
                return;
            case 51:
                Write((global::rennotia.Slot_Use_Req)value, writer);
                return;
            case 52:
                Write((global::rennotia.Slot_Use_Res)value, writer);
                return;
            case 53:
                Write((global::rennotia.Strategic_Add_Req)value, writer);
                return;
            case 54:
                Write((global::rennotia.Strategic_Add_Req.Player_Strategic_Add)value, writer);
                return;
            case 55:
                Write((global::rennotia.Strategic_Add_Res)value, writer);
                return;
            case 56:
                Write((global::rennotia.Strategic_Empty_Req)value, writer);
                return;
            case 57:
                Write((global::rennotia.Strategic_Empty_Res)value, writer);
                return;
            case 58:
                Write((global::rennotia.Strategic_List_Req)value, writer);
                return;
            case 59:
                Write((global::rennotia.Strategic_List_Res)value, writer);
                return;
            case 60:
                Write((global::rennotia.Strategic_List_Res.Player_Strategic_Mes)value, writer);
                return;
            case 61:
                Write((global::rennotia.Strength_Buy_Info_Req)value, writer);
                return;
            case 62:
                Write((global::rennotia.Strength_Buy_Info_Res)value, writer);
                return;
            case 63:
                Write((global::rennotia.Strength_Buy_Req)value, writer);
                return;
            case 64:
                Write((global::rennotia.Strength_Buy_Res)value, writer);
                return;
            case 65:
                Write((global::rennotia.Strength_Info_Req)value, writer);
                return;
            case 66:
                Write((global::rennotia.Strength_Info_Res)value, writer);
                return;
            case 67:
                Write((global::rennotia.Supplement_Info_Req)value, writer);
                return;
            case 68:
                Write((global::rennotia.Supplement_Info_Res)value, writer);
                return;
            case 69:
                Write((global::rennotia.Sync_PlayerRole_Req)value, writer);
                return;
            case 70:
                Write((global::rennotia.Tactics_Update_Req)value, writer);
                return;
            // Key 71 is the last entry of knownTypes, so every valid key is in the range 0 to 71.
            case 71:
                Write((global::rennotia.Tactics_Update_Res)value, writer);
                return;
            // Any other key falls through to this branch, including the -1 that GetKeyImpl returns
            // for an unlisted type. It returns without writing anything and without throwing, so
            // that object contributes no bytes.
            default:
                return;
        }
    }
    /// <summary>
    /// Reads one object for the given key. value is either an existing instance to read into or
    /// null, and whatever the chosen Read overload returns is passed back as object, boxed for the
    /// enums. For class types, a null value passes through the cast unchanged to the overload. The
    /// two enum keys go through helper methods instead, because unboxing null to a value type
    /// throws.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader reader) {
        // The case numbers here must match those in Serialize and the order of knownTypes.
        // Otherwise bytes written for one type would be read back through another type's Read
        // overload.
        switch (key) {
            case 0:
                return Read((global::rennotia.Sale_Limit_Buy_Res)value, reader);
            case 1:
                return Read((global::rennotia.Sale_Limit_Info_Req)value, reader);
            case 2:
                return Read((global::rennotia.Sale_Limit_Info_Res)value, reader);
            case 3:
                return Read((global::rennotia.Sale_Item)value, reader);
            case 4:
                return Read((global::rennotia.Semiautomatic_Enemy_Info_Req)value, reader);
            case 5:
                return Read((global::rennotia.Semiautomatic_Enemy_Info_Res)value, reader);
            case 6:
                return Read((global::rennotia.Battle_Unit)value, reader);
            case 7:
                return Read((global::rennotia.Battle_Unit.Skill)value, reader);
            case 8:
                return Read((global::rennotia.Semiautomatic_Enemy_Req)value, reader);
            case 9:
                return Read((global::rennotia.Semiautomatic_Fighting_End_Req)value, reader);
            case 10:
                return Read((global::rennotia.Battle_Unit_Start_Mes)value, reader);
            case 11:
                return Read((global::rennotia.Semiautomatic_Fighting_End_Res)value, reader);
            case 12:
                return Read((global::rennotia.Item)value, reader);
            case 13:
                return Read((global::rennotia.Semiautomatic_Fighting_Start_Req)value, reader);
            case 14:
                return Read((global::rennotia.Semiautomatic_Fighting_Start_Res)value, reader);
            case 15:
                return Read((global::rennotia.Player_Tactics_Mes)value, reader);
            case 16:
                return Read((global::rennotia.Player_Tactics_Unit)value, reader);
            case 17:
                return Read((global::rennotia.Semiautomatic_Info_Req)value, reader);
            case 18:
                return Read((global::rennotia.Semiautomatic_Info_Res)value, reader);
            case 19:
                return Read((global::rennotia.Semiautomatic_Info_Res.Point_Mes)value, reader);
            case 20:
                return Read((global::rennotia.Semiautomatic_Info_Res.Additon_Mes)value, reader);
            case 21:
                return Read((global::rennotia.Semiautomatic_Refresh_Info_Req)value, reader);
            case 22:
                return Read((global::rennotia.Semiautomatic_Refresh_Info_Res)value, reader);
            case 23:
                return Read((global::rennotia.Vip_Refresh)value, reader);
            // Key 24 calls a helper instead of casting inline. When no existing value is supplied,
            // an inline cast of null to ResourceEnum would throw NullReferenceException.
            case 24:
                return ReadResourceEnum(value, reader);
            case 25:
                return Read((global::rennotia.Semiautomatic_Reset_Req)value, reader);
            case 26:
                return Read((global::rennotia.Semiautomatic_Reset_Res)value, reader);
            case 27:
                return Read((global::rennotia.Semiautomatic_Reward_Req)value, reader);
            case 28:
                return Read((global::rennotia.Semiautomatic_Reward_Res)value, reader);
            case 29:
                return Read((global::rennotia.Semiautomatic_Supplement_Option_Req)value, reader);
            case 30:
                return Read((global::rennotia.Semiautomatic_Supplement_Option_Res)value, reader);
            case 31:
                return Read((global::rennotia.Send_Activity_Tip_Req)value, reader);
            case 32:
                return Read((global::rennotia.Send_Activity_Tip_Res)value, reader);
            // Key 33 uses its own helper for the same reason as key 24: value may be null, and
            // ActivityEnum is a value type.
            case 33:
                return ReadSendActivityTipResActivityEnum(value, reader);
            case 34:
                return Read((global::rennotia.Send_Equipment_Reward)value, reader);
            case 35:
                return Read((global::rennotia.Equipment_Info)value, reader);
            case 36:
                return Read((global::rennotia.Send_Parts_Get)value, reader);
            case 37:
                return Read((global::rennotia.Send_Player_Role)value, reader);
            case 38:
                return Read((global::rennotia.Player_Role)value, reader);
            case 39:
                return Read((global::rennotia.Player_Role.Player_Role_Base)value, reader);
            case 40:
                return Read((global::rennotia.Player_Role.Player_Role_Wealth)value, reader);
            case 41:
                return Read((global::rennotia.Player_Role.Player_Role_Degree)value, reader);
            case 42:
                return Read((global::rennotia.Player_Role.Player_Role_Building)value, reader);
            case 43:
                return Read((global::rennotia.Player_Role.Player_Resource_Limit)value, reader);
            case 44:
                return Read((global::rennotia.Player_Role.Player_Role_Vip)value, reader);
            case 45:
                return Read((global::rennotia.Player_Role.Player_Rank_Degree)value, reader);
            case 46:
                return Read((global::rennotia.Player_Role.Player_Resource_Productivity)value, reader);
            case 47:
                return Read((global::rennotia.Player_Role.Building_Resource_Productivity)value, reader);
            case 48:
                return Read((global::rennotia.Send_Unit_Pic_Get)value, reader);
            case 49:
                return Read((global::rennotia.Slot_Info_Req)value, reader);
            case 50:
                return Read((global::rennotia.Slot_Info_Res)value, reader);
            case 51:
                return Read((global::rennotia.Slot_Use_Req)value, reader);
            case 52:
                return Read((global::rennotia.Slot_Use_Res)value, reader);
            case 53:
                return Read((global::rennotia.Strategic_Add_Req)value, reader);
            case 54:
                return Read((global::rennotia.Strategic_Add_Req.Player_Strategic_Add)value, reader);
            case 55:
                return Read((global::rennotia.Strategic_Add_Res)value, reader);
            case 56:
                return Read((global::rennotia.Strategic_Empty_Req)value, reader);
            case 57:
                return Read((global::rennotia.Strategic_Empty_Res)value, reader);
            case 58:
                return Read((global::rennotia.Strategic_List_Req)value, reader);
            case 59:
                return Read((global::rennotia.Strategic_List_Res)value, reader);
            case 60:
                return Read((global::rennotia.Strategic_List_Res.Player_Strategic_Mes)value, reader);
            case 61:
                return Read((global::rennotia.Strength_Buy_Info_Req)value, reader);
            case 62:
                return Read((global::rennotia.Strength_Buy_Info_Res)value, reader);
            case 63:
                return Read((global::rennotia.Strength_Buy_Req)value, reader);
            case 64:
                return Read((global::rennotia.Strength_Buy_Res)value, reader);
            case 65:
                return Read((global::rennotia.Strength_Info_Req)value, reader);
            case 66:
                return Read((global::rennotia.Strength_Info_Res)value, reader);
            case 67:
                return Read((global::rennotia.Supplement_Info_Req)value, reader);
            case 68:
                return Read((global::rennotia.Supplement_Info_Res)value, reader);
            case 69:
                return Read((global::rennotia.Sync_PlayerRole_Req)value, reader);
            case 70:
                return Read((global::rennotia.Tactics_Update_Req)value, reader);
            case 71:
                return Read((global::rennotia.Tactics_Update_Res)value, reader);
            // Unknown keys return null without calling anything on reader, so no input is consumed
            // for them.
            default:
                return null;
        }
    }
    /// <summary>
    /// Reads a ResourceEnum for Deserialize key 24. It starts from the supplied value when there is
    /// one and from the enum's default otherwise, so it never has to unbox null. It is internal and
    /// static, so it needs no model instance and can be called from anywhere in the assembly.
    /// </summary>
    internal static object ReadResourceEnum(object value, ProtoReader reader) {
        // value arrives typed as object, so a non-null value is a boxed enum that must be unboxed
        // before the typed Read overload can take it.
        if (value != null) {
            // Unboxing hands the existing enum value to Read as its starting point, and Read's
            // result is boxed again on return.
            return Read((global::rennotia.ResourceEnum)value, reader);
        }
        // With no existing value, default(ResourceEnum) is the enum value whose underlying number
        // is 0, whether or not a named member has that number. It is the starting value passed to
        // Read.
        return Read(default(global::rennotia.ResourceEnum), reader);
    }
    /// <summary>
    /// Follows the same pattern as ReadResourceEnum, for the ActivityEnum nested in
    /// Send_Activity_Tip_Res at Deserialize key 33.
    /// </summary>
    internal static object ReadSendActivityTipResActivityEnum(object value, ProtoReader reader) {
        // A null check is needed because unboxing null to this value type would throw.
        if (value != null) {
            // The existing boxed value is unboxed and passed as the starting value for Read.
            return Read((global::rennotia.Send_Activity_Tip_Res.ActivityEnum)value, reader);
        }
        // Without an existing value, the read starts from ActivityEnum's zero value given by
        // default, and the result is returned boxed as object.
        return Read(default(global::rennotia.Send_Activity_Tip_Res.ActivityEnum), reader);
    }
}
