/*
 * Converts rennotia.Battle_Unit objects to and from the protobuf wire format inside a TypeModel.
 * Write emits fields 1 to 44 in numeric order, skipping each one whose value is its type's
 * default, then appends any unknown fields kept from earlier reads. Read consumes field headers
 * until the current message ends and dispatches on each number to assign a member. The two methods
 * share one number-to-member mapping, so a change to a field number or wire type on one side needs
 * the same change on the other. Field 44 holds nested Battle_Unit.Skill messages, which are
 * handled by the Skill overloads of Write and Read.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612
#region Designer generated code

public sealed partial class MyModel_serializer_4 : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes only the body of one message. Any enclosing header or length belongs to the caller,
	/// as the Skill loop below shows by wrapping each nested call in StartSubItem and EndSubItem.
	/// </summary>
	private static void Write(global::rennotia.Battle_Unit obj, global::ProtoBuf.ProtoWriter writer) {
		// Comparing Type references requires the exact runtime type. An instance of a class
		// derived from Battle_Unit is rejected instead of being written with only its base fields.
		if((object) obj.GetType() != typeof(global::rennotia.Battle_Unit)) { TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Battle_Unit), obj.GetType()); }
		{
			// Every int field follows this pattern: zero is skipped and any other value is written
			// as a varint. Protobuf int32 varints sign-extend, so a negative value such as -1
			// takes ten bytes, while 1 takes one.
			int fieldVal = (int)obj.battleUnitID;
			if(fieldVal != default(int)) {
				// A header packs the field number and wire type into one varint. For field 1 with
				// Variant that is (1 << 3) | 0 = 8, which is a single byte.
				ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.unitLevel;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.storageNum;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.campID;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.type;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.subType;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.cannonType;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.modelAmount;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.effectID;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)9, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.nameInCh;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)10, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.nameInEn;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)11, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			// A string is skipped when it is null or empty. After a round trip the member keeps
			// whatever the target object already held, so the two cases cannot be told apart.
			string fieldVal = (string)obj.model;
			if(fieldVal != null && fieldVal != (string)"") {
				// The String wire type means a length prefix followed by the UTF-8 bytes of the
				// text.
				ProtoWriter.WriteFieldHeader((int)12, WireType.String, writer);
				ProtoWriter.WriteString(fieldVal, writer);
			}
			else {
			}
		}
		{
			string fieldVal = (string)obj.icon;
			if(fieldVal != null && fieldVal != (string)"") {
				ProtoWriter.WriteFieldHeader((int)13, WireType.String, writer);
				ProtoWriter.WriteString(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.health;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)14, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.attackDamage;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)15, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.frontArmor;
			if(fieldVal != default(int)) {
				// From field 16 onward the header needs two bytes, because 16 << 3 = 128 already
				// exceeds the one-byte varint limit of 127.
				ProtoWriter.WriteFieldHeader((int)16, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.sideArmor;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)17, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			// Float fields use Fixed32, which is always four bytes. The default test is float
			// equality, so -0.0f equals 0 and is omitted, while NaN never equals 0 and is written.
			float fieldVal = (float)obj.attackFrequency;
			if(fieldVal != default(float)) {
				// Field 18 with Fixed32 gives the header (18 << 3) | 5 = 149, which takes two
				// varint bytes.
				ProtoWriter.WriteFieldHeader((int)18, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.attackRange;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)19, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.disAttackRange;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)20, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.sightRange;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)21, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.speedOnGrass;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)22, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.speedOnHill;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)23, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.speedOnSand;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)24, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.speedOnSnow;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)25, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.speedOnRoad;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)26, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.rotationSpeed;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)27, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.accurateRate;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)28, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.dodgeRate;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)29, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.critRate;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)30, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.innerRange;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)31, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.innerDamageRate;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)32, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.outerRange;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)33, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			float fieldVal = (float)obj.outerDamageRate;
			if(fieldVal != default(float)) {
				ProtoWriter.WriteFieldHeader((int)34, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(fieldVal, writer);
			}
			else {
			}
		}
		{
			// Fields 35 to 37 are display strings and follow the same null-or-empty skip as fields
			// 12 and 13.
			string fieldVal = (string)obj.speedForView;
			if(fieldVal != null && fieldVal != (string)"") {
				ProtoWriter.WriteFieldHeader((int)35, WireType.String, writer);
				ProtoWriter.WriteString(fieldVal, writer);
			}
			else {
			}
		}
		{
			string fieldVal = (string)obj.enginePowerForView;
			if(fieldVal != null && fieldVal != (string)"") {
				ProtoWriter.WriteFieldHeader((int)36, WireType.String, writer);
				ProtoWriter.WriteString(fieldVal, writer);
			}
			else {
			}
		}
		{
			string fieldVal = (string)obj.weightForView;
			if(fieldVal != null && fieldVal != (string)"") {
				ProtoWriter.WriteFieldHeader((int)37, WireType.String, writer);
				ProtoWriter.WriteString(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.rewardPower;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)38, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			string fieldVal = (string)obj.deathParticle;
			if(fieldVal != null && fieldVal != (string)"") {
				ProtoWriter.WriteFieldHeader((int)39, WireType.String, writer);
				ProtoWriter.WriteString(fieldVal, writer);
			}
			else {
			}
		}
		{
			string fieldVal = (string)obj.deathAction;
			if(fieldVal != null && fieldVal != (string)"") {
				ProtoWriter.WriteFieldHeader((int)40, WireType.String, writer);
				ProtoWriter.WriteString(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.classLevel;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)41, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			int fieldVal = (int)obj.starLevel;
			if(fieldVal != default(int)) {
				ProtoWriter.WriteFieldHeader((int)42, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldVal, writer);
			}
			else {
			}
		}
		{
			// Only true is written, because false is the default. Its header is (43 << 3) | 0 =
			// 344.
			bool fieldVal = (bool)obj.isSpecial;
			if(fieldVal) {
				ProtoWriter.WriteFieldHeader((int)43, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(fieldVal, writer);
			}
			else {
			}
		}
		{
			// Each Skill becomes its own field-44 entry rather than one packed block. A null list
			// and an empty list both write nothing, so a reader cannot distinguish them.
			List<global::rennotia.Battle_Unit.Skill> repeated = obj.skill;
			if(repeated != null) {
				// Changing the list while this loop runs makes MoveNext throw, because List
				// enumerators detect modification. The using block disposes the enumerator when
				// the loop ends.
				using (List<global::rennotia.Battle_Unit.Skill>.Enumerator en = repeated.GetEnumerator()) {
					while (en.MoveNext()) {
						global::rennotia.Battle_Unit.Skill fieldVal = en.Current;
						// The length-delimited wire type is required because each element is a
						// nested message.
						ProtoWriter.WriteFieldHeader((int)44, WireType.String, writer);
						// StartSubItem reserves space for the element's length, and EndSubItem
						// fills it in once the nested Write has finished. The token ties the two
						// calls together, so they must be paired around exactly one element.
						global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(fieldVal, writer);
						// fieldVal is statically typed as Skill, so overload resolution picks the
						// Write that takes a Battle_Unit.Skill rather than recursing into this
						// method.
						Write(fieldVal, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
			else {
			}
		}
		// This call comes after all known fields, so unknown fields kept by an earlier Read follow
		// fields 1 to 44. Data written by a model with extra fields can therefore survive a
		// read-then-write pass.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills obj, or a new Battle_Unit when obj is null, from one message and returns it. If an
	/// existing object is passed, the input is merged into it: only the fields present in the
	/// stream are assigned.
	/// </summary>
	private static global::rennotia.Battle_Unit Read(global::rennotia.Battle_Unit obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		// ReadFieldHeader returns zero at the end of the input or of the current sub-item, which
		// ends the loop. Fields may arrive in any order because each header is matched on its own.
		while((num = reader.ReadFieldHeader()) > 0) {
			if(num == 1) {
				// The object is created lazily when the first field arrives and is registered with
				// the reader through NoteObject. Every branch repeats this check because any field
				// may come first.
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				// If a field number appears twice, the member is assigned twice, so the last
				// occurrence wins.
				obj.battleUnitID = reader.ReadInt32();
			}
			else if(num == 2) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.unitLevel = reader.ReadInt32();
			}
			else if(num == 3) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.storageNum = reader.ReadInt32();
			}
			else if(num == 4) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.campID = reader.ReadInt32();
			}
			else if(num == 5) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.type = reader.ReadInt32();
			}
			else if(num == 6) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.subType = reader.ReadInt32();
			}
			else if(num == 7) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.cannonType = reader.ReadInt32();
			}
			else if(num == 8) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.modelAmount = reader.ReadInt32();
			}
			else if(num == 9) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.effectID = reader.ReadInt32();
			}
			else if(num == 10) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.nameInCh = reader.ReadInt32();
			}
			else if(num == 11) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.nameInEn = reader.ReadInt32();
			}
			else if(num == 12) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				// A null result leaves the current member untouched instead of clearing it.
				string fieldVal = reader.ReadString();
				if(fieldVal != null) { obj.model = fieldVal; }
			}
			else if(num == 13) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				string fieldVal = reader.ReadString();
				if(fieldVal != null) { obj.icon = fieldVal; }
			}
			else if(num == 14) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.health = reader.ReadInt32();
			}
			else if(num == 15) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.attackDamage = reader.ReadInt32();
			}
			else if(num == 16) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.frontArmor = reader.ReadInt32();
			}
			else if(num == 17) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.sideArmor = reader.ReadInt32();
			}
			else if(num == 18) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				// ReadSingle returns the four bytes as sent, so a NaN or negative-zero value in
				// the stream arrives unchanged.
				obj.attackFrequency = reader.ReadSingle();
			}
			else if(num == 19) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.attackRange = reader.ReadSingle();
			}
			else if(num == 20) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.disAttackRange = reader.ReadSingle();
			}
			else if(num == 21) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.sightRange = reader.ReadSingle();
			}
			else if(num == 22) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.speedOnGrass = reader.ReadSingle();
			}
			else if(num == 23) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.speedOnHill = reader.ReadSingle();
			}
			else if(num == 24) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.speedOnSand = reader.ReadSingle();
			}
			else if(num == 25) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.speedOnSnow = reader.ReadSingle();
			}
			else if(num == 26) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.speedOnRoad = reader.ReadSingle();
			}
			else if(num == 27) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.rotationSpeed = reader.ReadSingle();
			}
			else if(num == 28) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.accurateRate = reader.ReadSingle();
			}
			else if(num == 29) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.dodgeRate = reader.ReadSingle();
			}
			else if(num == 30) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.critRate = reader.ReadSingle();
			}
			else if(num == 31) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.innerRange = reader.ReadSingle();
			}
			else if(num == 32) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.innerDamageRate = reader.ReadSingle();
			}
			else if(num == 33) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.outerRange = reader.ReadSingle();
			}
			else if(num == 34) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.outerDamageRate = reader.ReadSingle();
			}
			else if(num == 35) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				string fieldVal = reader.ReadString();
				if(fieldVal != null) { obj.speedForView = fieldVal; }
			}
			else if(num == 36) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				string fieldVal = reader.ReadString();
				if(fieldVal != null) { obj.enginePowerForView = fieldVal; }
			}
			else if(num == 37) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				string fieldVal = reader.ReadString();
				if(fieldVal != null) { obj.weightForView = fieldVal; }
			}
			else if(num == 38) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.rewardPower = reader.ReadInt32();
			}
			else if(num == 39) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				string fieldVal = reader.ReadString();
				if(fieldVal != null) { obj.deathParticle = fieldVal; }
			}
			else if(num == 40) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				string fieldVal = reader.ReadString();
				if(fieldVal != null) { obj.deathAction = fieldVal; }
			}
			else if(num == 41) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.classLevel = reader.ReadInt32();
			}
			else if(num == 42) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.starLevel = reader.ReadInt32();
			}
			else if(num == 43) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				obj.isSpecial = reader.ReadBoolean();
			}
			else if(num == 44) {
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				// Entries are added to the list already held on obj. Reading into an object that
				// has skills therefore adds to them instead of replacing them.
				List<global::rennotia.Battle_Unit.Skill> repeated = obj.skill;
				if(repeated == null) { repeated = new List<global::rennotia.Battle_Unit.Skill>(); }
				// The field number is saved so the loop keeps reading entries while the next
				// header repeats it. TryReadFieldHeader consumes a header only when it matches;
				// otherwise it leaves the header for the outer loop.
				int field = reader.FieldNumber;
				// A do-while is used because the outer loop has already read the header for the
				// first entry.
				do {
					List<global::rennotia.Battle_Unit.Skill> tmp = repeated;
					// The reader is confined to this element's length prefix, so the nested Read
					// treats the end of the sub-message as the end of its input.
					global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					// Every entry is read with a null target, so no element is merged into an
					// earlier one.
					global::rennotia.Battle_Unit.Skill newObj = Read((global::rennotia.Battle_Unit.Skill)null, reader);
					ProtoReader.EndSubItem(token, reader);
					tmp.Add(newObj);
				} while (reader.TryReadFieldHeader(field));
			}
			else {
				// Any field number not listed above is kept as extension data on obj. Write can
				// then emit it again through AppendExtensionData.
				if(obj == null) { ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader); }
				reader.AppendExtensionData(obj);
			}
		}
		// An input with no fields still produces a new, registered object rather than null. This
		// matches Write, which emits nothing for a unit whose fields all hold defaults.
		if (obj == null) ProtoReader.NoteObject(obj = new global::rennotia.Battle_Unit(), reader);
		return obj;
	}
}

#endregion
#pragma warning restore CS1591, CS0612
