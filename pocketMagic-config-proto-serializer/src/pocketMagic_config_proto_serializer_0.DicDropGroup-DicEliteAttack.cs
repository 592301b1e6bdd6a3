public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a DicDropGroup into protobuf fields in ascending field-number order. It writes
    /// groupId as field 1 and info as field 2, then any extension data held on the object.
    /// </summary>
    private static void Write(global::rennotia.DicDropGroup obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only an instance of exactly DicDropGroup passes; a derived instance is rejected through
        // ThrowUnexpectedSubtype before any byte is written, because the fields below describe
        // only this type's layout. A null obj fails earlier, inside GetType, with a
        // NullReferenceException.
        if (((global::System.Object)(obj)).GetType() != typeof(global::rennotia.DicDropGroup)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicDropGroup), ((global::System.Object)(obj)).GetType());
        }
        // groupId is written even when it is zero, so the field is always present in the output.
        // Field 1 with the Variant wire type gives the one-byte tag (1 << 3) | 0 = 0x08; a groupId
        // of 5 then encodes as 0x08 0x05.
        int _groupId_ = @obj.groupId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_groupId_, @writer);
        // A null info writes nothing, so null cannot be told apart from an absent field on the
        // wire. An empty string is still written, as tag 0x12 (field 2, wire type 2) followed by a
        // zero length byte.
        string _info_ = @obj.info;
        if ((((object)(_info_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_info_, @writer);
        }
        // Extension data is appended after the known fields, so any fields this type does not
        // declare go back into the output. The cast requires DicDropGroup to implement
        // IExtensible; if it did not, the cast would throw InvalidCastException.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(@obj), @writer);
    }

    /// <summary>
    /// Deserializes a DicDropGroup, merging into obj when the caller passes an instance, or
    /// creating one when obj is null. Fields missing from the input keep whatever value the passed
    /// instance already had. The result is never null.
    /// </summary>
    private static global::rennotia.DicDropGroup Read(global::rennotia.DicDropGroup obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the message,
        // which ends the loop. Fields may arrive in any order, and each one is handled on its own.
        while ((num = @reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily, on the first field actually read. NoteObject
                    // registers the new instance with the reader before any field is assigned to
                    // it.
                    if ((@obj == null))
                    {
                        global::rennotia.DicDropGroup newObj = new global::rennotia.DicDropGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // If field 1 occurs more than once, each occurrence overwrites the last, so
                    // the final value in the stream wins.
                    obj.groupId = @reader.ReadInt32();
                    break;
                case 2:
                    if ((@obj == null))
                    {
                        global::rennotia.DicDropGroup newObj = new global::rennotia.DicDropGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // The string is assigned only when ReadString returns non-null, so a null
                    // result leaves any existing info in place instead of clearing it.
                    global::rennotia.DicDropGroup tmpobj1 = @obj;
                    string tmp1 = @reader.ReadString();
                    if ((tmp1 != null))
                    {
                        tmpobj1.info = tmp1;
                    }
                    break;
                // Any field number other than 1 or 2 is stored as extension data instead of being
                // skipped. The Write method above appends this data again, so unknown fields
                // survive a read-then-write round trip.
                default:
                    if ((@obj == null))
                    {
                        global::rennotia.DicDropGroup newObj = new global::rennotia.DicDropGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    @reader.AppendExtensionData(@obj);
                    break;
            }
        }
        // An input with no fields never enters the loop. This block then supplies a fresh default
        // instance, which is why the method returns a non-null object even for zero bytes of
        // input.
        if ((@obj == null))
        {
            global::rennotia.DicDropGroup newObj = new global::rennotia.DicDropGroup();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a DicDropGroupInfo as five Variant integers (fields 1 to 5), then an optional
    /// string (field 6), then extension data. Integer fields are always emitted; the string is
    /// skipped when null.
    /// </summary>
    private static void Write(global::rennotia.DicDropGroupInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((global::System.Object)(obj)).GetType() != typeof(global::rennotia.DicDropGroupInfo)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicDropGroupInfo), ((global::System.Object)(obj)).GetType());
        }
        // The id is written as a header followed by a varint. For example, an id of 300 produces
        // 0x08 for the tag, then 0xAC 0x02, because 300 splits into the 7-bit groups 44 and 2 and
        // the continuation bit is set on the first byte.
        int _id_ = @obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_id_, @writer);
        // Field numbers are assigned per type. groupId is field 2 here but field 1 in
        // DicDropGroup, so the two messages cannot be read as each other.
        int _groupId_ = @obj.groupId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_groupId_, @writer);
        int _itemId_ = @obj.itemId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_itemId_, @writer);
        // Following the protobuf int32 rule, a negative dropNum is sign-extended and takes ten
        // bytes on the wire, while values from 0 to 127 take a single byte.
        int _dropNum_ = @obj.dropNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_dropNum_, @writer);
        // weight follows the same always-written Variant encoding. A weight of 0 still costs two
        // bytes: the tag 0x28 and the value 0x00.
        int _weight_ = @obj.weight;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_weight_, @writer);
        // dropItemName uses field 6 with wire type 2, which gives the tag 0x32, followed by the
        // UTF-8 byte length and then the bytes. A null value omits the field entirely.
        string _dropItemName_ = @obj.dropItemName;
        if ((((object)(_dropItemName_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_dropItemName_, @writer);
        }
        // Extension data always comes last, after field 6, regardless of the field numbers it
        // carries.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(@obj), @writer);
    }

    /// <summary>
    /// Reads DicDropGroupInfo fields into obj, or into a lazily created instance, until the message
    /// ends. Cases 1 to 5 read varints, case 6 reads a string, and anything else is kept as
    /// extension data.
    /// </summary>
    private static global::rennotia.DicDropGroupInfo Read(global::rennotia.DicDropGroupInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // The loop accepts the fields in any order and any number of times. A later occurrence of
        // the same number replaces the earlier value.
        while ((num = @reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Each case repeats the same null check, because whichever field comes first
                    // has to create the instance before assigning to it.
                    if ((@obj == null))
                    {
                        global::rennotia.DicDropGroupInfo newObj = new global::rennotia.DicDropGroupInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.id = @reader.ReadInt32();
                    break;
                case 2:
                    if ((@obj == null))
                    {
                        global::rennotia.DicDropGroupInfo newObj = new global::rennotia.DicDropGroupInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // The groupId read here comes from field 2, which matches the number used by
                    // the Write method for this type.
                    obj.groupId = @reader.ReadInt32();
                    break;
                case 3:
                    if ((@obj == null))
                    {
                        global::rennotia.DicDropGroupInfo newObj = new global::rennotia.DicDropGroupInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.itemId = @reader.ReadInt32();
                    break;
                case 4:
                    if ((@obj == null))
                    {
                        global::rennotia.DicDropGroupInfo newObj = new global::rennotia.DicDropGroupInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // ReadInt32 takes the whole varint, so the ten-byte negative encoding written
                    // above reads back as the original negative dropNum.
                    obj.dropNum = @reader.ReadInt32();
                    break;
                case 5:
                    if ((@obj == null))
                    {
                        global::rennotia.DicDropGroupInfo newObj = new global::rennotia.DicDropGroupInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.weight = @reader.ReadInt32();
                    break;
                case 6:
                    if ((@obj == null))
                    {
                        global::rennotia.DicDropGroupInfo newObj = new global::rennotia.DicDropGroupInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // A local copy of obj is taken, and the read string is assigned only if it is
                    // non-null, so existing dropItemName text is not replaced by null.
                    global::rennotia.DicDropGroupInfo tmpobj2 = @obj;
                    string tmp2 = @reader.ReadString();
                    if ((tmp2 != null))
                    {
                        tmpobj2.dropItemName = tmp2;
                    }
                    break;
                // Field numbers outside 1 to 6 go to extension data. This keeps unknown fields for
                // the next Write instead of losing them.
                default:
                    if ((@obj == null))
                    {
                        global::rennotia.DicDropGroupInfo newObj = new global::rennotia.DicDropGroupInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    @reader.AppendExtensionData(@obj);
                    break;
            }
        }
        // If the input had no fields at all, this fallback produces a default DicDropGroupInfo, so
        // callers never receive null.
        if ((@obj == null))
        {
            global::rennotia.DicDropGroupInfo newObj = new global::rennotia.DicDropGroupInfo();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// DicDropItem declares no serialized fields of its own. Writing it therefore emits only
    /// whatever extension data the instance holds, which may be nothing at all.
    /// </summary>
    private static void Write(global::rennotia.DicDropItem obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check still applies, so a subclass is rejected here even though there are
        // no fields to lay out.
        if (((global::System.Object)(obj)).GetType() != typeof(global::rennotia.DicDropItem)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicDropItem), ((global::System.Object)(obj)).GetType());
        }
        // This call is the entire body of the output. An instance that was never filled from a
        // stream writes zero bytes.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(@obj), @writer);
    }

    /// <summary>
    /// Reads a DicDropItem without any switch, because no field number is mapped to a member. Every
    /// field in the input becomes extension data on the returned instance.
    /// </summary>
    private static global::rennotia.DicDropItem Read(global::rennotia.DicDropItem obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // The loop still runs over every field header up to the end of the message, consuming each
        // field's payload through the extension-data call inside it.
        while ((num = @reader.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first field. For later fields obj is already set, and
            // the extension data accumulates on that same instance.
            if ((@obj == null))
            {
                global::rennotia.DicDropItem newObj = new global::rennotia.DicDropItem();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }
            // Each field's raw content is appended to the object's extension store. The Write
            // method above later replays it, so a read-then-write round trip keeps all fields.
            @reader.AppendExtensionData(@obj);
        }
        // An empty input still yields a new default instance instead of null.
        if ((@obj == null))
        {
            global::rennotia.DicDropItem newObj = new global::rennotia.DicDropItem();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a DicEffect as fields 1 to 15 in numeric order. effectID (1) and flySpeed (8) are
    /// always-written Variant integers, and the other thirteen members are strings written only
    /// when non-null, followed by extension data.
    /// </summary>
    private static void Write(global::rennotia.DicEffect obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The runtime-type guard rejects subclasses before any output is written, as in the other
        // Write methods.
        if (((global::System.Object)(obj)).GetType() != typeof(global::rennotia.DicEffect)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicEffect), ((global::System.Object)(obj)).GetType());
        }
        // effectID is emitted unconditionally, so even an effect with ID 0 carries field 1 as the
        // bytes 0x08 0x00.
        int _effectID_ = @obj.effectID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_effectID_, @writer);
        // Each string field repeats the same pattern: skip it when null, otherwise write a
        // length-delimited header and the text. ownParticle is field 2, tag 0x12.
        string _ownParticle_ = @obj.ownParticle;
        if ((((object)(_ownParticle_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_ownParticle_, @writer);
        }
        string _ownSound_ = @obj.ownSound;
        if ((((object)(_ownSound_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_ownSound_, @writer);
        }
        string _castParticle_ = @obj.castParticle;
        if ((((object)(_castParticle_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_castParticle_, @writer);
        }
        string _castSound_ = @obj.castSound;
        if ((((object)(_castSound_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_castSound_, @writer);
        }
        string _flyParticle_ = @obj.flyParticle;
        if ((((object)(_flyParticle_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_flyParticle_, @writer);
        }
        string _flySound_ = @obj.flySound;
        if ((((object)(_flySound_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_flySound_, @writer);
        }
        // flySpeed sits between the string fields in the output because fields are written
        // strictly in field-number order. Field 8 with the Variant type gives the tag 0x40.
        int _flySpeed_ = @obj.flySpeed;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_flySpeed_, @writer);
        // hitParticle is field 9, with the tag (9 << 3) | 2 = 0x4A. The tags stay one byte up to
        // field 15.
        string _hitParticle_ = @obj.hitParticle;
        if ((((object)(_hitParticle_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_hitParticle_, @writer);
        }
        string _hitSound_ = @obj.hitSound;
        if ((((object)(_hitSound_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_hitSound_, @writer);
        }
        string _castOver_ = @obj.castOver;
        if ((((object)(_castOver_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_castOver_, @writer);
        }
        string _deathParticle_ = @obj.deathParticle;
        if ((((object)(_deathParticle_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_deathParticle_, @writer);
        }
        string _skillCastParticle_ = @obj.skillCastParticle;
        if ((((object)(_skillCastParticle_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_skillCastParticle_, @writer);
        }
        string _skillFlyParticle_ = @obj.skillFlyParticle;
        if ((((object)(_skillFlyParticle_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_skillFlyParticle_, @writer);
        }
        // Field 15 is the last field whose tag fits in one byte: (15 << 3) | 2 = 122, which is
        // 0x7A. Any higher field number needs a two-byte tag.
        string _skillHitParticle_ = @obj.skillHitParticle;
        if ((((object)(_skillHitParticle_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_skillHitParticle_, @writer);
        }
        // Unknown fields collected by Read are written after field 15.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(@obj), @writer);
    }

    /// <summary>
    /// Deserializes a DicEffect by dispatching on each field number. Integer fields 1 and 8 are
    /// read as varints, string fields 2 to 7 and 9 to 15 are assigned only when non-null, and other
    /// numbers are kept as extension data.
    /// </summary>
    private static global::rennotia.DicEffect Read(global::rennotia.DicEffect obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // The loop runs until ReadFieldHeader returns 0. Within that span, the fields' order in
        // the stream has no effect on the result, except that for a repeated field the last value
        // wins.
        while ((num = @reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The first field encountered, whichever case it hits, creates and registers
                    // the instance. Every later field reuses that same object.
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.effectID = @reader.ReadInt32();
                    break;
                case 2:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // For each string case a local holds obj and receives the value only when
                    // ReadString returns non-null, so a merge into an existing DicEffect keeps its
                    // current text instead of nulling it.
                    global::rennotia.DicEffect tmpobj3 = @obj;
                    string tmp3 = @reader.ReadString();
                    if ((tmp3 != null))
                    {
                        tmpobj3.ownParticle = tmp3;
                    }
                    break;
                case 3:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj4 = @obj;
                    string tmp4 = @reader.ReadString();
                    if ((tmp4 != null))
                    {
                        tmpobj4.ownSound = tmp4;
                    }
                    break;
                case 4:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj5 = @obj;
                    string tmp5 = @reader.ReadString();
                    if ((tmp5 != null))
                    {
                        tmpobj5.castParticle = tmp5;
                    }
                    break;
                case 5:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj6 = @obj;
                    string tmp6 = @reader.ReadString();
                    if ((tmp6 != null))
                    {
                        tmpobj6.castSound = tmp6;
                    }
                    break;
                case 6:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj7 = @obj;
                    string tmp7 = @reader.ReadString();
                    if ((tmp7 != null))
                    {
                        tmpobj7.flyParticle = tmp7;
                    }
                    break;
                case 7:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj8 = @obj;
                    string tmp8 = @reader.ReadString();
                    if ((tmp8 != null))
                    {
                        tmpobj8.flySound = tmp8;
                    }
                    break;
                case 8:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // flySpeed is the only integer among fields 2 to 15. A negative speed reads
                    // back correctly from its ten-byte varint.
                    obj.flySpeed = @reader.ReadInt32();
                    break;
                case 9:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj9 = @obj;
                    string tmp9 = @reader.ReadString();
                    if ((tmp9 != null))
                    {
                        tmpobj9.hitParticle = tmp9;
                    }
                    break;
                case 10:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj10 = @obj;
                    string tmp10 = @reader.ReadString();
                    if ((tmp10 != null))
                    {
                        tmpobj10.hitSound = tmp10;
                    }
                    break;
                case 11:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj11 = @obj;
                    string tmp11 = @reader.ReadString();
                    if ((tmp11 != null))
                    {
                        tmpobj11.castOver = tmp11;
                    }
                    break;
                case 12:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj12 = @obj;
                    string tmp12 = @reader.ReadString();
                    if ((tmp12 != null))
                    {
                        tmpobj12.deathParticle = tmp12;
                    }
                    break;
                case 13:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj13 = @obj;
                    string tmp13 = @reader.ReadString();
                    if ((tmp13 != null))
                    {
                        tmpobj13.skillCastParticle = tmp13;
                    }
                    break;
                case 14:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj14 = @obj;
                    string tmp14 = @reader.ReadString();
                    if ((tmp14 != null))
                    {
                        tmpobj14.skillFlyParticle = tmp14;
                    }
                    break;
                case 15:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicEffect tmpobj15 = @obj;
                    string tmp15 = @reader.ReadString();
                    if ((tmp15 != null))
                    {
                        tmpobj15.skillHitParticle = tmp15;
                    }
                    break;
                // Any number beyond 15, or any number not listed here, is stored rather than
                // dropped, so newer fields survive a round trip through this type.
                default:
                    if ((@obj == null))
                    {
                        global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    @reader.AppendExtensionData(@obj);
                    break;
            }
        }
        // A zero-field input returns a default DicEffect, keeping the method's result non-null.
        if ((@obj == null))
        {
            global::rennotia.DicEffect newObj = new global::rennotia.DicEffect();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a DicElite as eleven fields in order: nine always-written Variant integers (1 to
    /// 7, 10, 11) and two strings (8, 9) that are skipped when null, with extension data appended
    /// last.
    /// </summary>
    private static void Write(global::rennotia.DicElite obj, global::ProtoBuf.ProtoWriter writer)
    {
        // A subclass of DicElite is refused here, so the integer layout below only ever describes
        // this exact type.
        if (((global::System.Object)(obj)).GetType() != typeof(global::rennotia.DicElite)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicElite), ((global::System.Object)(obj)).GetType());
        }
        // battleID is field 1 with the tag 0x08. Like every integer field in this method, it is
        // written even when its value is zero.
        int _battleID_ = @obj.battleID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_battleID_, @writer);
        int _campID_ = @obj.campID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_campID_, @writer);
        int _preCopy_ = @obj.preCopy;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_preCopy_, @writer);
        int _limitMaxTimes_ = @obj.limitMaxTimes;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_limitMaxTimes_, @writer);
        // copyName is an int and is written as a Variant at field 5 (tag 0x28), not as a
        // length-delimited string.
        int _copyName_ = @obj.copyName;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_copyName_, @writer);
        int _copyID_ = @obj.copyID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_copyID_, @writer);
        // copyDes is also an int, at field 7 (tag 0x38). For example, a value of 2 encodes as 0x38
        // 0x02.
        int _copyDes_ = @obj.copyDes;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_copyDes_, @writer);
        // mapScence is field 8 with the string tag 0x42. A null value leaves the field out, so
        // readers keep whatever value they already had.
        string _mapScence_ = @obj.mapScence;
        if ((((object)(_mapScence_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_mapScence_, @writer);
        }
        string _copyThumbPic_ = @obj.copyThumbPic;
        if ((((object)(_copyThumbPic_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_copyThumbPic_, @writer);
        }
        // VictoryCondition resumes the integer fields at number 10, with the tag 0x50, after the
        // two string fields.
        int _VictoryCondition_ = @obj.VictoryCondition;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_VictoryCondition_, @writer);
        int _limitTime_ = @obj.limitTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_limitTime_, @writer);
        // Extension data follows field 11 and replays any fields that Read did not recognise.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(@obj), @writer);
    }

    /// <summary>
    /// Deserializes a DicElite into obj or into a new instance. Fields 1 to 7, 10 and 11 are
    /// assigned from varints, 8 and 9 are assigned from strings only when non-null, and all other
    /// numbers go to extension data.
    /// </summary>
    private static global::rennotia.DicElite Read(global::rennotia.DicElite obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // Reading stops at the end-of-message marker, where ReadFieldHeader returns 0. Missing
        // integer fields therefore keep their prior or default values instead of being set to
        // zero.
        while ((num = @reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created and noted on the first field only. The same guard is
                    // repeated in every case so that any field can be the first one read.
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.battleID = @reader.ReadInt32();
                    break;
                case 2:
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.campID = @reader.ReadInt32();
                    break;
                case 3:
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.preCopy = @reader.ReadInt32();
                    break;
                case 4:
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.limitMaxTimes = @reader.ReadInt32();
                    break;
                case 5:
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // copyName is read back with ReadInt32, which matches the Variant encoding
                    // used when it was written.
                    obj.copyName = @reader.ReadInt32();
                    break;
                case 6:
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.copyID = @reader.ReadInt32();
                    break;
                case 7:
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.copyDes = @reader.ReadInt32();
                    break;
                case 8:
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // The string from field 8 replaces mapScence only when it is non-null.
                    // Otherwise the existing value stays.
                    global::rennotia.DicElite tmpobj16 = @obj;
                    string tmp16 = @reader.ReadString();
                    if ((tmp16 != null))
                    {
                        tmpobj16.mapScence = tmp16;
                    }
                    break;
                case 9:
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    global::rennotia.DicElite tmpobj17 = @obj;
                    string tmp17 = @reader.ReadString();
                    if ((tmp17 != null))
                    {
                        tmpobj17.copyThumbPic = tmp17;
                    }
                    break;
                case 10:
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // VictoryCondition is read from field 10. The jump from field 9 does not
                    // matter, because fields are dispatched by number, not by position.
                    obj.VictoryCondition = @reader.ReadInt32();
                    break;
                case 11:
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.limitTime = @reader.ReadInt32();
                    break;
                // Unlisted numbers, including any field above 11, are preserved as extension data
                // for a later Write.
                default:
                    if ((@obj == null))
                    {
                        global::rennotia.DicElite newObj = new global::rennotia.DicElite();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    @reader.AppendExtensionData(@obj);
                    break;
            }
        }
        // Without any fields in the input, the method still returns a fresh default DicElite
        // instead of null.
        if ((@obj == null))
        {
            global::rennotia.DicElite newObj = new global::rennotia.DicElite();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a DicEliteAttack as 23 fields in numeric order. copyID (1) is an integer, fields
    /// 2 to 19 are strings written only when non-null, and fields 20 to 23 are always-written
    /// integers; extension data comes last.
    /// </summary>
    private static void Write(global::rennotia.DicEliteAttack obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check runs first, so a derived object never produces partial output.
        if (((global::System.Object)(obj)).GetType() != typeof(global::rennotia.DicEliteAttack)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicEliteAttack), ((global::System.Object)(obj)).GetType());
        }
        // copyID is written unconditionally as field 1, with the tag 0x08 followed by its varint.
        int _copyID_ = @obj.copyID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_copyID_, @writer);
        // BlackavailableTactics is field 2 (tag 0x12). Like each string member that follows, it is
        // omitted when null and written with its UTF-8 length prefix otherwise.
        string _BlackavailableTactics_ = @obj.BlackavailableTactics;
        if ((((object)(_BlackavailableTactics_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_BlackavailableTactics_, @writer);
        }
        string _availableTactics_ = @obj.availableTactics;
        if ((((object)(_availableTactics_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_availableTactics_, @writer);
        }
        string _mineArea_ = @obj.mineArea;
        if ((((object)(_mineArea_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_mineArea_, @writer);
        }
        string _WeavailableTactics_ = @obj.WeavailableTactics;
        if ((((object)(_WeavailableTactics_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_WeavailableTactics_, @writer);
        }
        string _availableArea_ = @obj.availableArea;
        if ((((object)(_availableArea_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_availableArea_, @writer);
        }
        string _BirthPoint_ = @obj.BirthPoint;
        if ((((object)(_BirthPoint_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_BirthPoint_, @writer);
        }
        // The copyBlackNPCInfo1 to 3 members take fields 8 to 10, and the next three string
        // members take fields 11 to 13. Each group is written in ascending numeric order.
        string _copyBlackNPCInfo1_ = @obj.copyBlackNPCInfo1;
        if ((((object)(_copyBlackNPCInfo1_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_copyBlackNPCInfo1_, @writer);
        }
        string _copyBlackNPCInfo2_ = @obj.copyBlackNPCInfo2;
        if ((((object)(_copyBlackNPCInfo2_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_copyBlackNPCInfo2_, @writer);
        }
        string _copyBlackNPCInfo3_ = @obj.copyBlackNPCInfo3;
        if ((((object)(_copyBlackNPCInfo3_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_copyBlackNPCInfo3_, @writer);
        }
        string _copyNPCInfo1_ = @obj.copyNPCInfo1;
        if ((((object)(_copyNPCInfo1_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_copyNPCInfo1_, @writer);
        }
        string _copyNPCInfo2_ = @obj.copyNPCInfo2;
        if ((((object)(_copyNPCInfo2_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_copyNPCInfo2_, @writer);
        }
        string _copyNPCInfo3_ = @obj.copyNPCInfo3;
        if ((((object)(_copyNPCInfo3_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_copyNPCInfo3_, @writer);
        }
        string _trenchNPCInfo1_ = @obj.trenchNPCInfo1;
        if ((((object)(_trenchNPCInfo1_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_trenchNPCInfo1_, @writer);
        }
        // trenchNPCInfo2 at field 15 still uses a single-byte tag, 0x7A. It is the last field in
        // this type to do so.
        string _trenchNPCInfo2_ = @obj.trenchNPCInfo2;
        if ((((object)(_trenchNPCInfo2_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_trenchNPCInfo2_, @writer);
        }
        // From field 16 on, tags take two bytes. Here (16 << 3) | 2 = 130, which encodes as the
        // varint 0x82 0x01.
        string _trenchNPCInfo3_ = @obj.trenchNPCInfo3;
        if ((((object)(_trenchNPCInfo3_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_trenchNPCInfo3_, @writer);
        }
        // blockHouseNPCInfo1 to 3 fill fields 17 to 19, the last of the string fields. Their tags
        // are 0x8A 0x01, 0x92 0x01 and 0x9A 0x01.
        string _blockHouseNPCInfo1_ = @obj.blockHouseNPCInfo1;
        if ((((object)(_blockHouseNPCInfo1_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_blockHouseNPCInfo1_, @writer);
        }
        string _blockHouseNPCInfo2_ = @obj.blockHouseNPCInfo2;
        if ((((object)(_blockHouseNPCInfo2_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_blockHouseNPCInfo2_, @writer);
        }
        string _blockHouseNPCInfo3_ = @obj.blockHouseNPCInfo3;
        if ((((object)(_blockHouseNPCInfo3_)) != null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, @writer);
            global::ProtoBuf.ProtoWriter.WriteString((string)@_blockHouseNPCInfo3_, @writer);
        }
        // AttackNote starts the trailing integer fields. Field 20 with the Variant type gives the
        // tag (20 << 3) | 0 = 160, written as 0xA0 0x01, and it is emitted even when the value is
        // zero.
        int _AttackNote_ = @obj.AttackNote;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_AttackNote_, @writer);
        int _TriggerID_ = @obj.TriggerID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_TriggerID_, @writer);
        // CopyDes is this type's own integer member at field 22, separate from the copyDes member
        // of DicElite. Its tag is 0xB0 0x01.
        int _CopyDes_ = @obj.CopyDes;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_CopyDes_, @writer);
        // Target is the highest declared field, 23, with the tag 0xB8 0x01. A negative Target
        // takes ten value bytes under the int32 Variant rule.
        int _Target_ = @obj.Target;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, @writer);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)@_Target_, @writer);
        // Extension data is appended after field 23, so fields unknown to this type are written
        // back unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(@obj), @writer);
    }
}
