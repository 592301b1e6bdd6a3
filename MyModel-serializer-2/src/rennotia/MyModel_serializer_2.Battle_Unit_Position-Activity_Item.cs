#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class MyModel_serializer_2 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj, or a new Battle_Unit_Position when obj is null, from the current message in
        /// source and returns it, so the result is never null. Field numbers here are local to this
        /// message: health is 6 here but 14 in Battle_Unit, so bytes of one type must not be read
        /// with the other's overload.
        /// </summary>
        private static global::rennotia.Battle_Unit_Position Read(global::rennotia.Battle_Unit_Position obj, global::ProtoBuf.ProtoReader source)
        {
            // Holds the field number of the header just read; it drives the switch below.
            int num;
            // ReadFieldHeader returns zero or less at the end of the stream or of the enclosing
            // sub-item, which ends the loop; inside a nested message, that limit comes from the
            // StartSubItem call made by the caller.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created only when the first field arrives and is
                        // registered with the reader through NoteObject; when the caller passes an
                        // existing object, this test is false and the fields are merged into that
                        // object instead.
                        if (obj is null) { global::rennotia.Battle_Unit_Position tmp = new global::rennotia.Battle_Unit_Position(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        // ReadInt32 decodes a varint; a value missing from the stream leaves the
                        // field unchanged, so reading into an existing object keeps its old value
                        // for that field.
                        obj.battleUnitID = source.ReadInt32();
                        continue;
                    case 2:
                        if (obj is null) { global::rennotia.Battle_Unit_Position tmp = new global::rennotia.Battle_Unit_Position(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.unitLevel = source.ReadInt32();
                        continue;
                    case 3:
                        if (obj is null) { global::rennotia.Battle_Unit_Position tmp = new global::rennotia.Battle_Unit_Position(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.xPosition = source.ReadInt32();
                        continue;
                    case 4:
                        if (obj is null) { global::rennotia.Battle_Unit_Position tmp = new global::rennotia.Battle_Unit_Position(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.zPosition = source.ReadInt32();
                        continue;
                    case 5:
                        if (obj is null) { global::rennotia.Battle_Unit_Position tmp = new global::rennotia.Battle_Unit_Position(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.battleUnitInstanceID = source.ReadInt32();
                        continue;
                    case 6:
                        if (obj is null) { global::rennotia.Battle_Unit_Position tmp = new global::rennotia.Battle_Unit_Position(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.health = source.ReadInt32();
                        continue;
                    // Any field number outside 1 to 6, such as a field 7 added later by another
                    // writer, lands here rather than causing an error.
                    default:
                        if (obj is null) { global::rennotia.Battle_Unit_Position tmp = new global::rennotia.Battle_Unit_Position(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        // Stores the raw bytes of the unknown field on obj as extension data, so a
                        // Write of the same object can emit them again.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // Handles a message with no fields at all, for example an empty sub-item: the loop
            // never ran, so a fresh instance is made here and the caller still gets a non-null
            // object.
            if (obj is null) { global::rennotia.Battle_Unit_Position tmp = new global::rennotia.Battle_Unit_Position(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Writes every field of a Battle_Unit to dest, numbers 1 to 44 in order; the Read overload
        /// for Battle_Unit below uses the same numbers and wire types, and the two must be changed
        /// together.
        /// </summary>
        private static void Write(global::rennotia.Battle_Unit obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact Battle_Unit type is accepted; a subclass instance makes
            // ThrowUnexpectedSubtype raise an error before any bytes are written, because its
            // extra members would have no field numbers here.
            if (obj.GetType() != typeof(global::rennotia.Battle_Unit))
            {
                ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit), obj.GetType());
            }

            {
                // Each block copies one member into a local, tests it against the default, and
                // writes a header with field number and wire type followed by the value.
                int value = obj.battleUnitID;
                // Zero is skipped, so a unit with battleUnitID 0 produces no bytes for field 1,
                // and a reader sees the same result as if the field had never been set.
                if (value != default(int))
                {
                    // Variant is the varint wire type used for int32; the header packs field
                    // number and wire type together, so field 1 with Variant encodes as the single
                    // byte 8.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    // As in standard protocol buffers, a negative int32 is written as a
                    // sign-extended varint of ten bytes, while small positive values such as 5
                    // take one byte.
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.unitLevel;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.storageNum;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.campID;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.type;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.subType;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.cannonType;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.modelAmount;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.effectID;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.nameInCh;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.nameInEn;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                string value = obj.model;
                // Both null and the empty string are treated as unset, so after a round trip an
                // empty model string comes back as whatever value the receiving instance already
                // held.
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            {
                string value = obj.icon;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            {
                int value = obj.health;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.attackDamage;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.frontArmor;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.sideArmor;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                // Float members use Fixed32, four bytes each whatever the value.
                float value = obj.attackFrequency;
                // The comparison is numeric: negative zero equals 0f and is skipped, while NaN is
                // unequal to everything and is written.
                if (value != default(float))
                {
                    // Fixed32 matches the ReadSingle calls for fields 18 to 34 in the Read
                    // overload; changing the wire type on one side only would make the reader
                    // misparse the stream.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.attackRange;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.disAttackRange;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.sightRange;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.speedOnGrass;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.speedOnHill;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.speedOnSand;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.speedOnSnow;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.speedOnRoad;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.rotationSpeed;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.accurateRate;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.dodgeRate;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.critRate;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.innerRange;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.innerDamageRate;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.outerRange;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                float value = obj.outerDamageRate;
                if (value != default(float))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
                }
            }
            {
                // Fields 35 to 37 are strings interleaved between numeric fields; position in this
                // method follows field number, not member type.
                string value = obj.speedForView;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            {
                string value = obj.enginePowerForView;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            {
                string value = obj.weightForView;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            {
                int value = obj.rewardPower;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                string value = obj.deathParticle;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            {
                string value = obj.deathAction;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            {
                int value = obj.classLevel;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                int value = obj.starLevel;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                // A bool is written as varint 1 only when true; false produces no bytes, so field
                // 43 is present in the stream just for true values.
                bool value = obj.isSpecial;
                if (value != default(bool))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
                }
            }
            {
                // Field 44 is repeated: every element gets its own header with the same field
                // number, not one packed block.
                var list = obj.skill;
                // A null list writes nothing, and so does an empty list, since the loop does not
                // run; a reader cannot tell the two apart.
                if (list is object)
                {
                    foreach (var item in list)
                    {
                        // Nested messages use the String wire type, which here means
                        // length-delimited, the same type as the text fields.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem opens a length-prefixed region for the nested message and
                        // returns a token that must be passed to the matching EndSubItem.
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        // Resolves to the Write overload that takes a Battle_Unit.Skill, chosen by
                        // the type of item.
                        Write(item, dest);
                        // Closes the region opened above so the length prefix covers exactly the
                        // bytes Write produced for this Skill.
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
            }
            // Unknown fields captured during an earlier Read are written after field 44, so they
            // come after every known field in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a Battle_Unit message into obj, creating one on the first field when obj is null,
        /// and returns it; fields absent from the stream keep their current values, which is how a
        /// zero skipped by Write comes back.
        /// </summary>
        private static global::rennotia.Battle_Unit Read(global::rennotia.Battle_Unit obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // Field headers may arrive in any order; each case assigns by number, and a field that
            // appears twice keeps the last value read.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // Each case repeats the lazy creation so that whichever field comes first
                    // creates and registers the instance.
                    case 1:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.battleUnitID = source.ReadInt32();
                        continue;
                    case 2:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.unitLevel = source.ReadInt32();
                        continue;
                    case 3:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.storageNum = source.ReadInt32();
                        continue;
                    case 4:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.campID = source.ReadInt32();
                        continue;
                    case 5:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.type = source.ReadInt32();
                        continue;
                    case 6:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.subType = source.ReadInt32();
                        continue;
                    case 7:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.cannonType = source.ReadInt32();
                        continue;
                    case 8:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.modelAmount = source.ReadInt32();
                        continue;
                    case 9:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.effectID = source.ReadInt32();
                        continue;
                    case 10:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.nameInCh = source.ReadInt32();
                        continue;
                    case 11:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.nameInEn = source.ReadInt32();
                        continue;
                    case 12:
                        // For the string fields the value from ReadString is assigned only when it
                        // is not null, so a null result leaves the existing model untouched.
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        { var tmp = source.ReadString(); if (tmp is object) obj.model = tmp; }
                        continue;
                    case 13:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        { var tmp = source.ReadString(); if (tmp is object) obj.icon = tmp; }
                        continue;
                    case 14:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.health = source.ReadInt32();
                        continue;
                    case 15:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.attackDamage = source.ReadInt32();
                        continue;
                    case 16:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.frontArmor = source.ReadInt32();
                        continue;
                    case 17:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.sideArmor = source.ReadInt32();
                        continue;
                    case 18:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        // ReadSingle takes the four Fixed32 bytes written by WriteSingle for this
                        // field.
                        obj.attackFrequency = source.ReadSingle();
                        continue;
                    case 19:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.attackRange = source.ReadSingle();
                        continue;
                    case 20:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.disAttackRange = source.ReadSingle();
                        continue;
                    case 21:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.sightRange = source.ReadSingle();
                        continue;
                    case 22:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.speedOnGrass = source.ReadSingle();
                        continue;
                    case 23:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.speedOnHill = source.ReadSingle();
                        continue;
                    case 24:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.speedOnSand = source.ReadSingle();
                        continue;
                    case 25:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.speedOnSnow = source.ReadSingle();
                        continue;
                    case 26:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.speedOnRoad = source.ReadSingle();
                        continue;
                    case 27:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.rotationSpeed = source.ReadSingle();
                        continue;
                    case 28:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.accurateRate = source.ReadSingle();
                        continue;
                    case 29:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.dodgeRate = source.ReadSingle();
                        continue;
                    case 30:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.critRate = source.ReadSingle();
                        continue;
                    case 31:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.innerRange = source.ReadSingle();
                        continue;
                    case 32:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.innerDamageRate = source.ReadSingle();
                        continue;
                    case 33:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.outerRange = source.ReadSingle();
                        continue;
                    case 34:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.outerDamageRate = source.ReadSingle();
                        continue;
                    case 35:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        { var tmp = source.ReadString(); if (tmp is object) obj.speedForView = tmp; }
                        continue;
                    case 36:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        { var tmp = source.ReadString(); if (tmp is object) obj.enginePowerForView = tmp; }
                        continue;
                    case 37:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        { var tmp = source.ReadString(); if (tmp is object) obj.weightForView = tmp; }
                        continue;
                    case 38:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.rewardPower = source.ReadInt32();
                        continue;
                    case 39:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        { var tmp = source.ReadString(); if (tmp is object) obj.deathParticle = tmp; }
                        continue;
                    case 40:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        { var tmp = source.ReadString(); if (tmp is object) obj.deathAction = tmp; }
                        continue;
                    case 41:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.classLevel = source.ReadInt32();
                        continue;
                    case 42:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        obj.starLevel = source.ReadInt32();
                        continue;
                    case 43:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        // ReadBoolean decodes the varint: zero gives false and any other value
                        // gives true.
                        obj.isSpecial = source.ReadBoolean();
                        continue;
                    // Handles repeated field 44, reading a whole run of consecutive Skill entries
                    // in one pass before returning to the outer loop.
                    case 44:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        {
                            // When obj already holds a skill list, the new items are appended
                            // after the existing ones rather than replacing them.
                            var list = obj.skill;
                            if (list is null)
                            {
                                // Gives the loop below a list to add to when the member is null.
                                list = new global::System.Collections.Generic.List<global::rennotia.Battle_Unit.Skill>();
                            }
                            // Saves the current field number, 44, so TryReadFieldHeader can accept
                            // only further headers with that same number.
                            int field = source.FieldNumber;
                            // A do loop is used because the header for the first item was already
                            // consumed by ReadFieldHeader in the while condition.
                            do
                            {
                                // Limits the reader to this item's length-delimited bytes, so the
                                // nested Read stops at the end of the Skill and not at the end of
                                // the unit.
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing default starts with a null Skill, so the Skill overload
                                // creates a new instance for each element instead of merging into
                                // a shared one.
                                var item = Read(default(global::rennotia.Battle_Unit.Skill), source);
                                // Moves the reader past the end of the sub-item and restores the
                                // outer limit before the next header is read.
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                (list).Add(item);
                            } while (source.TryReadFieldHeader(field));
                        }
                        continue;
                    // Unknown field numbers are kept, not dropped, so data from a newer message
                    // layout passes through a read-and-write cycle intact.
                    default:
                        if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                        // AppendExtensionData reads and stores the whole field, whatever its wire
                        // type, moving the reader to the next header.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty Battle_Unit message still yields a new instance with all members at their
            // initial values.
            if (obj is null) { global::rennotia.Battle_Unit tmp = new global::rennotia.Battle_Unit(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Writes an Activity_Item as two varint fields, itemId as field 1 and num as field 2, then
        /// its extension data.
        /// </summary>
        private static void Write(global::rennotia.Activity_Item obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Same exact-type rule as for Battle_Unit: a subclass instance raises an error before
            // any field is written.
            if (obj.GetType() != typeof(global::rennotia.Activity_Item))
            {
                ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Item), obj.GetType());
            }

            {
                // An itemId of 0 is omitted, so an Activity_Item with both members zero and no
                // extension data encodes to zero bytes.
                int value = obj.itemId;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            {
                // num is written under the same rule: a value such as 3 encodes as the header byte
                // 16 followed by the byte 3.
                int value = obj.num;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            // Emits any unknown fields kept on this object after the two known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
