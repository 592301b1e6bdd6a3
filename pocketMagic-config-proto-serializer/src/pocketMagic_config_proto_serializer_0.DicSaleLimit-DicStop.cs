/*
 * Reads and writes several configuration record types in the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each type gets a static Write that emits its members
 * under fixed field numbers and a static Read that builds or fills an instance from those numbers.
 * A type's Write and Read must use the same numbers, because Read picks a member only by the
 * number in each field header. Read methods create their target lazily, register it with
 * ProtoReader.NoteObject and still create one for an empty message, so they never return null.
 * Unmatched field numbers are kept through AppendExtensionData, and every Write ends by appending
 * such data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class pocketMagic_config_proto_serializer_0 : TypeModel
{
	
		/// <summary>
		/// Reads a DicSaleLimit message: fields 1 to 9 are Int32 members (id, itemId, num, amount,
		/// saleAmount, rebate, limitNum, limitType, limitValue), and 10 and 11 are the strings
		/// startTime and endTime. If obj is passed in non-null, fields found in the stream
		/// overwrite its members and absent fields keep their values, so the call merges rather
		/// than resets. A field number repeated in the stream is assigned each time, so the last
		/// occurrence wins.
		/// </summary>
		private static rennotia.DicSaleLimit Read(rennotia.DicSaleLimit obj, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, or 0 at the end of the message, which
			// ends the loop. The nested if chain is a dispatch on that number. For example, the
			// header byte 0x08 decodes to field 1 with wire type Variant and reaches the id branch
			// at the bottom of the chain.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (num != 7)
										{
											if (num != 8)
											{
												if (num != 9)
												{
													if (num != 10)
													{
														if (num != 11)
														{
															// Any field number outside 1 to 11 falls through to
															// here. The target is created first because the
															// unknown data has to be attached to an actual
															// instance.
															if (obj == null)
															{
																rennotia.DicSaleLimit dicSaleLimit1 = new rennotia.DicSaleLimit();
																// The new instance is registered with the reader
																// before any member is set. Every lazy creation in
																// these Read methods repeats this
																// create-then-NoteObject pair.
																ProtoReader.NoteObject(dicSaleLimit1, source);
																obj = dicSaleLimit1;
															}
															// Consumes the current unmatched field and stores it
															// with the object instead of dropping it, so the
															// Write side can emit it again.
															source.AppendExtensionData(obj);
														}
														else
														{
															if (obj == null)
															{
																rennotia.DicSaleLimit dicSaleLimit2 = new rennotia.DicSaleLimit();
																ProtoReader.NoteObject(dicSaleLimit2, source);
																obj = dicSaleLimit2;
															}
															rennotia.DicSaleLimit dicSaleLimit3 = obj;
															// Field 11 arrives with the String wire type, so its
															// header is (11 << 3) | 2 = 0x5A. ReadString then
															// reads the length prefix and that many bytes as
															// UTF-8.
															string text = source.ReadString();
															// A null result leaves any earlier endTime in place,
															// so merging into an existing object cannot clear
															// this member.
															if (text != null)
															{
																dicSaleLimit3.endTime = text;
															}
														}
													}
													else
													{
														if (obj == null)
														{
															rennotia.DicSaleLimit dicSaleLimit4 = new rennotia.DicSaleLimit();
															ProtoReader.NoteObject(dicSaleLimit4, source);
															obj = dicSaleLimit4;
														}
														rennotia.DicSaleLimit dicSaleLimit5 = obj;
														// Field 10 fills startTime with the same null guard
														// as endTime.
														string text2 = source.ReadString();
														if (text2 != null)
														{
															dicSaleLimit5.startTime = text2;
														}
													}
												}
												else
												{
													if (obj == null)
													{
														rennotia.DicSaleLimit dicSaleLimit6 = new rennotia.DicSaleLimit();
														ProtoReader.NoteObject(dicSaleLimit6, source);
														obj = dicSaleLimit6;
													}
													// Integer fields are read as plain Int32 varints, so
													// a value written as -1 reads back as -1.
													obj.limitValue = source.ReadInt32();
												}
											}
											else
											{
												if (obj == null)
												{
													rennotia.DicSaleLimit dicSaleLimit7 = new rennotia.DicSaleLimit();
													ProtoReader.NoteObject(dicSaleLimit7, source);
													obj = dicSaleLimit7;
												}
												obj.limitType = source.ReadInt32();
											}
										}
										else
										{
											if (obj == null)
											{
												rennotia.DicSaleLimit dicSaleLimit8 = new rennotia.DicSaleLimit();
												ProtoReader.NoteObject(dicSaleLimit8, source);
												obj = dicSaleLimit8;
											}
											obj.limitNum = source.ReadInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											rennotia.DicSaleLimit dicSaleLimit9 = new rennotia.DicSaleLimit();
											ProtoReader.NoteObject(dicSaleLimit9, source);
											obj = dicSaleLimit9;
										}
										obj.rebate = source.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										rennotia.DicSaleLimit dicSaleLimit10 = new rennotia.DicSaleLimit();
										ProtoReader.NoteObject(dicSaleLimit10, source);
										obj = dicSaleLimit10;
									}
									obj.saleAmount = source.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									rennotia.DicSaleLimit dicSaleLimit11 = new rennotia.DicSaleLimit();
									ProtoReader.NoteObject(dicSaleLimit11, source);
									obj = dicSaleLimit11;
								}
								obj.amount = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								rennotia.DicSaleLimit dicSaleLimit12 = new rennotia.DicSaleLimit();
								ProtoReader.NoteObject(dicSaleLimit12, source);
								obj = dicSaleLimit12;
							}
							obj.num = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							rennotia.DicSaleLimit dicSaleLimit13 = new rennotia.DicSaleLimit();
							ProtoReader.NoteObject(dicSaleLimit13, source);
							obj = dicSaleLimit13;
						}
						obj.itemId = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						rennotia.DicSaleLimit dicSaleLimit14 = new rennotia.DicSaleLimit();
						ProtoReader.NoteObject(dicSaleLimit14, source);
						obj = dicSaleLimit14;
					}
					obj.id = source.ReadInt32();
				}
			}
			// For an empty message the first ReadFieldHeader already returns 0 and the loop never
			// runs. This block then supplies a fresh default instance, so callers always receive
			// an object.
			if (obj == null)
			{
				rennotia.DicSaleLimit dicSaleLimit15 = new rennotia.DicSaleLimit();
				ProtoReader.NoteObject(dicSaleLimit15, source);
				obj = dicSaleLimit15;
			}
			return obj;
		}

		/// <summary>
		/// Writes a DicSceneWordConfig. ID is always emitted as field 1, while the strings des, cn,
		/// germany, en and ru take fields 2 to 6 and are skipped when null. Because Read keeps
		/// defaults for absent fields, a member that is null here reads back as whatever a newly
		/// constructed object holds.
		/// </summary>
		private static void Write(rennotia.DicSceneWordConfig obj, ProtoWriter dest)
		{
			// Only the exact type is accepted. ThrowUnexpectedSubtype rejects a derived instance,
			// since this writer emits only the members listed below.
			if (obj.GetType() != typeof(rennotia.DicSceneWordConfig))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicSceneWordConfig), obj.GetType());
			}
			int num = obj.ID;
			// A header packs the field number and wire type as (field << 3) | type, so field 1
			// with Variant (0) is the single byte 0x08. The integer is written even when it is 0.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			string des = obj.des;
			if (des != null)
			{
				// Field 2 with the length-delimited String wire type (2) gives the header (2 << 3)
				// | 2 = 0x12. The byte length follows, then the text's UTF-8 bytes.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(des, dest);
			}
			string cn = obj.cn;
			if (cn != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(cn, dest);
			}
			string germany = obj.germany;
			if (germany != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(germany, dest);
			}
			string en = obj.en;
			if (en != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(en, dest);
			}
			string ru = obj.ru;
			if (ru != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(ru, dest);
			}
			// Unknown fields gathered by Read are written after the known ones, so their numbers
			// can appear after field 6 in the output.
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads back the same six field numbers the writer above uses, with field 1 setting ID.
		/// Each string is assigned only when ReadString yields a non-null value.
		/// </summary>
		private static rennotia.DicSceneWordConfig Read(rennotia.DicSceneWordConfig obj, ProtoReader source)
		{
			int num;
			// The loop runs once per field in the message and stops when ReadFieldHeader returns
			// 0.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										// Field numbers 7 and above, or any other unmatched
										// number, go to extension data.
										if (obj == null)
										{
											rennotia.DicSceneWordConfig dicSceneWordConfig1 = new rennotia.DicSceneWordConfig();
											ProtoReader.NoteObject(dicSceneWordConfig1, source);
											obj = dicSceneWordConfig1;
										}
										source.AppendExtensionData(obj);
									}
									else
									{
										if (obj == null)
										{
											rennotia.DicSceneWordConfig dicSceneWordConfig2 = new rennotia.DicSceneWordConfig();
											ProtoReader.NoteObject(dicSceneWordConfig2, source);
											obj = dicSceneWordConfig2;
										}
										rennotia.DicSceneWordConfig dicSceneWordConfig3 = obj;
										string text = source.ReadString();
										if (text != null)
										{
											dicSceneWordConfig3.ru = text;
										}
									}
								}
								else
								{
									if (obj == null)
									{
										rennotia.DicSceneWordConfig dicSceneWordConfig4 = new rennotia.DicSceneWordConfig();
										ProtoReader.NoteObject(dicSceneWordConfig4, source);
										obj = dicSceneWordConfig4;
									}
									rennotia.DicSceneWordConfig dicSceneWordConfig5 = obj;
									string text2 = source.ReadString();
									if (text2 != null)
									{
										dicSceneWordConfig5.en = text2;
									}
								}
							}
							else
							{
								if (obj == null)
								{
									rennotia.DicSceneWordConfig dicSceneWordConfig6 = new rennotia.DicSceneWordConfig();
									ProtoReader.NoteObject(dicSceneWordConfig6, source);
									obj = dicSceneWordConfig6;
								}
								rennotia.DicSceneWordConfig dicSceneWordConfig7 = obj;
								string text3 = source.ReadString();
								if (text3 != null)
								{
									dicSceneWordConfig7.germany = text3;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								rennotia.DicSceneWordConfig dicSceneWordConfig8 = new rennotia.DicSceneWordConfig();
								ProtoReader.NoteObject(dicSceneWordConfig8, source);
								obj = dicSceneWordConfig8;
							}
							rennotia.DicSceneWordConfig dicSceneWordConfig9 = obj;
							string text4 = source.ReadString();
							if (text4 != null)
							{
								dicSceneWordConfig9.cn = text4;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							rennotia.DicSceneWordConfig dicSceneWordConfig10 = new rennotia.DicSceneWordConfig();
							ProtoReader.NoteObject(dicSceneWordConfig10, source);
							obj = dicSceneWordConfig10;
						}
						rennotia.DicSceneWordConfig dicSceneWordConfig11 = obj;
						string text5 = source.ReadString();
						if (text5 != null)
						{
							dicSceneWordConfig11.des = text5;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						rennotia.DicSceneWordConfig dicSceneWordConfig12 = new rennotia.DicSceneWordConfig();
						ProtoReader.NoteObject(dicSceneWordConfig12, source);
						obj = dicSceneWordConfig12;
					}
					obj.ID = source.ReadInt32();
				}
			}
			// A message with no fields yields a new default DicSceneWordConfig rather than null.
			if (obj == null)
			{
				rennotia.DicSceneWordConfig dicSceneWordConfig13 = new rennotia.DicSceneWordConfig();
				ProtoReader.NoteObject(dicSceneWordConfig13, source);
				obj = dicSceneWordConfig13;
			}
			return obj;
		}

		/// <summary>
		/// Same layout as the DicSceneWordConfig writer: ID as field 1, and des, cn, germany, en
		/// and ru as string fields 2 to 6. Equal member values therefore give equal bytes for both
		/// types, apart from extension data. Any change to this layout needs the matching change in
		/// this type's Read below.
		/// </summary>
		private static void Write(rennotia.DicScriptWordConfig obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(rennotia.DicScriptWordConfig))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicScriptWordConfig), obj.GetType());
			}
			int num = obj.ID;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			string des = obj.des;
			if (des != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(des, dest);
			}
			string cn = obj.cn;
			if (cn != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(cn, dest);
			}
			string germany = obj.germany;
			if (germany != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(germany, dest);
			}
			string en = obj.en;
			if (en != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(en, dest);
			}
			string ru = obj.ru;
			if (ru != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(ru, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads the six DicScriptWordConfig fields with the writer's numbering. A field seen twice
		/// keeps the last value read.
		/// </summary>
		private static rennotia.DicScriptWordConfig Read(rennotia.DicScriptWordConfig obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (obj == null)
										{
											rennotia.DicScriptWordConfig dicScriptWordConfig1 = new rennotia.DicScriptWordConfig();
											ProtoReader.NoteObject(dicScriptWordConfig1, source);
											obj = dicScriptWordConfig1;
										}
										source.AppendExtensionData(obj);
									}
									else
									{
										if (obj == null)
										{
											rennotia.DicScriptWordConfig dicScriptWordConfig2 = new rennotia.DicScriptWordConfig();
											ProtoReader.NoteObject(dicScriptWordConfig2, source);
											obj = dicScriptWordConfig2;
										}
										rennotia.DicScriptWordConfig dicScriptWordConfig3 = obj;
										// ReadString reads a length prefix and then that many
										// bytes as UTF-8. The member changes only for a non-null
										// result.
										string text = source.ReadString();
										if (text != null)
										{
											dicScriptWordConfig3.ru = text;
										}
									}
								}
								else
								{
									if (obj == null)
									{
										rennotia.DicScriptWordConfig dicScriptWordConfig4 = new rennotia.DicScriptWordConfig();
										ProtoReader.NoteObject(dicScriptWordConfig4, source);
										obj = dicScriptWordConfig4;
									}
									rennotia.DicScriptWordConfig dicScriptWordConfig5 = obj;
									string text2 = source.ReadString();
									if (text2 != null)
									{
										dicScriptWordConfig5.en = text2;
									}
								}
							}
							else
							{
								if (obj == null)
								{
									rennotia.DicScriptWordConfig dicScriptWordConfig6 = new rennotia.DicScriptWordConfig();
									ProtoReader.NoteObject(dicScriptWordConfig6, source);
									obj = dicScriptWordConfig6;
								}
								rennotia.DicScriptWordConfig dicScriptWordConfig7 = obj;
								string text3 = source.ReadString();
								if (text3 != null)
								{
									dicScriptWordConfig7.germany = text3;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								rennotia.DicScriptWordConfig dicScriptWordConfig8 = new rennotia.DicScriptWordConfig();
								ProtoReader.NoteObject(dicScriptWordConfig8, source);
								obj = dicScriptWordConfig8;
							}
							rennotia.DicScriptWordConfig dicScriptWordConfig9 = obj;
							string text4 = source.ReadString();
							if (text4 != null)
							{
								dicScriptWordConfig9.cn = text4;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							rennotia.DicScriptWordConfig dicScriptWordConfig10 = new rennotia.DicScriptWordConfig();
							ProtoReader.NoteObject(dicScriptWordConfig10, source);
							obj = dicScriptWordConfig10;
						}
						rennotia.DicScriptWordConfig dicScriptWordConfig11 = obj;
						string text5 = source.ReadString();
						if (text5 != null)
						{
							dicScriptWordConfig11.des = text5;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						rennotia.DicScriptWordConfig dicScriptWordConfig12 = new rennotia.DicScriptWordConfig();
						ProtoReader.NoteObject(dicScriptWordConfig12, source);
						obj = dicScriptWordConfig12;
					}
					obj.ID = source.ReadInt32();
				}
			}
			if (obj == null)
			{
				rennotia.DicScriptWordConfig dicScriptWordConfig13 = new rennotia.DicScriptWordConfig();
				ProtoReader.NoteObject(dicScriptWordConfig13, source);
				obj = dicScriptWordConfig13;
			}
			return obj;
		}

		/// <summary>
		/// Writes the four Int32 members id, itemId, num and factor as Variant fields 1 to 4, each
		/// one unconditionally. A default instance still costs four one-byte headers plus four
		/// one-byte zero values, eight bytes before any extension data.
		/// </summary>
		private static void Write(rennotia.DicSemiautomaticBoxInfo obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(rennotia.DicSemiautomaticBoxInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicSemiautomaticBoxInfo), obj.GetType());
			}
			int num = obj.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			int num2 = obj.itemId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
			int num3 = obj.num;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
			int num4 = obj.factor;
			// WriteInt32 sign-extends a negative value to a ten-byte varint, so a factor of -1
			// takes ten bytes where 1 takes one.
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Fields 1 to 4 fill id, itemId, num and factor. Any other number is stored as extension
		/// data.
		/// </summary>
		private static rennotia.DicSemiautomaticBoxInfo Read(rennotia.DicSemiautomaticBoxInfo obj, ProtoReader source)
		{
			int num;
			// The same end-of-message rule applies: the loop stops when ReadFieldHeader returns 0.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (obj == null)
								{
									rennotia.DicSemiautomaticBoxInfo dicSemiautomaticBoxInfo1 = new rennotia.DicSemiautomaticBoxInfo();
									ProtoReader.NoteObject(dicSemiautomaticBoxInfo1, source);
									obj = dicSemiautomaticBoxInfo1;
								}
								source.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									rennotia.DicSemiautomaticBoxInfo dicSemiautomaticBoxInfo2 = new rennotia.DicSemiautomaticBoxInfo();
									ProtoReader.NoteObject(dicSemiautomaticBoxInfo2, source);
									obj = dicSemiautomaticBoxInfo2;
								}
								obj.factor = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								rennotia.DicSemiautomaticBoxInfo dicSemiautomaticBoxInfo3 = new rennotia.DicSemiautomaticBoxInfo();
								ProtoReader.NoteObject(dicSemiautomaticBoxInfo3, source);
								obj = dicSemiautomaticBoxInfo3;
							}
							obj.num = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							rennotia.DicSemiautomaticBoxInfo dicSemiautomaticBoxInfo4 = new rennotia.DicSemiautomaticBoxInfo();
							ProtoReader.NoteObject(dicSemiautomaticBoxInfo4, source);
							obj = dicSemiautomaticBoxInfo4;
						}
						obj.itemId = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						rennotia.DicSemiautomaticBoxInfo dicSemiautomaticBoxInfo5 = new rennotia.DicSemiautomaticBoxInfo();
						ProtoReader.NoteObject(dicSemiautomaticBoxInfo5, source);
						obj = dicSemiautomaticBoxInfo5;
					}
					obj.id = source.ReadInt32();
				}
			}
			if (obj == null)
			{
				rennotia.DicSemiautomaticBoxInfo dicSemiautomaticBoxInfo6 = new rennotia.DicSemiautomaticBoxInfo();
				ProtoReader.NoteObject(dicSemiautomaticBoxInfo6, source);
				obj = dicSemiautomaticBoxInfo6;
			}
			return obj;
		}

		/// <summary>
		/// Writes a DicSkillType. The Int32 members typeID and skillType go out as fields 1 and 2,
		/// the optional strings skillIcon, typeDesc and typename as 3 to 5, the Int32 members
		/// coolDown and baseValue as 6 and 7, and the floats increase to increase4 as 8 to 11.
		/// </summary>
		private static void Write(rennotia.DicSkillType obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(rennotia.DicSkillType))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicSkillType), obj.GetType());
			}
			int num = obj.typeID;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			int num2 = obj.skillType;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
			string skillIcon = obj.skillIcon;
			if (skillIcon != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(skillIcon, dest);
			}
			string typeDesc = obj.typeDesc;
			if (typeDesc != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(typeDesc, dest);
			}
			string typename = obj.typename;
			if (typename != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(typename, dest);
			}
			int num3 = obj.coolDown;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
			int num4 = obj.baseValue;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
			float num5 = obj.increase;
			// Floats use the Fixed32 wire type (5), which is always four bytes. Field 8 gives the
			// header (8 << 3) | 5 = 0x45, so each float field costs five bytes whatever its value.
			ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num5, dest);
			float num6 = obj.increase2;
			ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num6, dest);
			float num7 = obj.increase3;
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num7, dest);
			float num8 = obj.increase4;
			ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num8, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads the eleven DicSkillType fields. Numbers 8 to 11 use ReadSingle to match the
		/// Fixed32 floats the writer emits, and the other numbers map as in the writer.
		/// </summary>
		private static rennotia.DicSkillType Read(rennotia.DicSkillType obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (num != 7)
										{
											if (num != 8)
											{
												if (num != 9)
												{
													if (num != 10)
													{
														if (num != 11)
														{
															if (obj == null)
															{
																rennotia.DicSkillType dicSkillType1 = new rennotia.DicSkillType();
																ProtoReader.NoteObject(dicSkillType1, source);
																obj = dicSkillType1;
															}
															source.AppendExtensionData(obj);
														}
														else
														{
															if (obj == null)
															{
																rennotia.DicSkillType dicSkillType2 = new rennotia.DicSkillType();
																ProtoReader.NoteObject(dicSkillType2, source);
																obj = dicSkillType2;
															}
															// Field 11, the highest known number, sets
															// increase4. A header of (11 << 3) | 5 = 0x5D
															// reaches this branch.
															obj.increase4 = source.ReadSingle();
														}
													}
													else
													{
														if (obj == null)
														{
															rennotia.DicSkillType dicSkillType3 = new rennotia.DicSkillType();
															ProtoReader.NoteObject(dicSkillType3, source);
															obj = dicSkillType3;
														}
														obj.increase3 = source.ReadSingle();
													}
												}
												else
												{
													if (obj == null)
													{
														rennotia.DicSkillType dicSkillType4 = new rennotia.DicSkillType();
														ProtoReader.NoteObject(dicSkillType4, source);
														obj = dicSkillType4;
													}
													obj.increase2 = source.ReadSingle();
												}
											}
											else
											{
												if (obj == null)
												{
													rennotia.DicSkillType dicSkillType5 = new rennotia.DicSkillType();
													ProtoReader.NoteObject(dicSkillType5, source);
													obj = dicSkillType5;
												}
												obj.increase = source.ReadSingle();
											}
										}
										else
										{
											if (obj == null)
											{
												rennotia.DicSkillType dicSkillType6 = new rennotia.DicSkillType();
												ProtoReader.NoteObject(dicSkillType6, source);
												obj = dicSkillType6;
											}
											obj.baseValue = source.ReadInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											rennotia.DicSkillType dicSkillType7 = new rennotia.DicSkillType();
											ProtoReader.NoteObject(dicSkillType7, source);
											obj = dicSkillType7;
										}
										obj.coolDown = source.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										rennotia.DicSkillType dicSkillType8 = new rennotia.DicSkillType();
										ProtoReader.NoteObject(dicSkillType8, source);
										obj = dicSkillType8;
									}
									rennotia.DicSkillType dicSkillType9 = obj;
									// For fields 3 to 5, a null ReadString result leaves the
									// member as it was.
									string text = source.ReadString();
									if (text != null)
									{
										dicSkillType9.typename = text;
									}
								}
							}
							else
							{
								if (obj == null)
								{
									rennotia.DicSkillType dicSkillType10 = new rennotia.DicSkillType();
									ProtoReader.NoteObject(dicSkillType10, source);
									obj = dicSkillType10;
								}
								rennotia.DicSkillType dicSkillType11 = obj;
								string text2 = source.ReadString();
								if (text2 != null)
								{
									dicSkillType11.typeDesc = text2;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								rennotia.DicSkillType dicSkillType12 = new rennotia.DicSkillType();
								ProtoReader.NoteObject(dicSkillType12, source);
								obj = dicSkillType12;
							}
							rennotia.DicSkillType dicSkillType13 = obj;
							string text3 = source.ReadString();
							if (text3 != null)
							{
								dicSkillType13.skillIcon = text3;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							rennotia.DicSkillType dicSkillType14 = new rennotia.DicSkillType();
							ProtoReader.NoteObject(dicSkillType14, source);
							obj = dicSkillType14;
						}
						obj.skillType = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						rennotia.DicSkillType dicSkillType15 = new rennotia.DicSkillType();
						ProtoReader.NoteObject(dicSkillType15, source);
						obj = dicSkillType15;
					}
					obj.typeID = source.ReadInt32();
				}
			}
			if (obj == null)
			{
				rennotia.DicSkillType dicSkillType16 = new rennotia.DicSkillType();
				ProtoReader.NoteObject(dicSkillType16, source);
				obj = dicSkillType16;
			}
			return obj;
		}

		/// <summary>
		/// Writes the four Int32 members level, consume, lowLimit and highLimit of a DicSlot as
		/// Variant fields 1 to 4, each written even when zero. The values go out as stored, with no
		/// relation between them enforced here.
		/// </summary>
		private static void Write(rennotia.DicSlot obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(rennotia.DicSlot))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicSlot), obj.GetType());
			}
			int num = obj.level;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			int num2 = obj.consume;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
			int num3 = obj.lowLimit;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
			int num4 = obj.highLimit;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads DicSlot fields 1 to 4 back into level, consume, lowLimit and highLimit. Other
		/// numbers become extension data.
		/// </summary>
		private static rennotia.DicSlot Read(rennotia.DicSlot obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (obj == null)
								{
									rennotia.DicSlot dicSlot1 = new rennotia.DicSlot();
									ProtoReader.NoteObject(dicSlot1, source);
									obj = dicSlot1;
								}
								source.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									rennotia.DicSlot dicSlot2 = new rennotia.DicSlot();
									ProtoReader.NoteObject(dicSlot2, source);
									obj = dicSlot2;
								}
								obj.highLimit = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								rennotia.DicSlot dicSlot3 = new rennotia.DicSlot();
								ProtoReader.NoteObject(dicSlot3, source);
								obj = dicSlot3;
							}
							obj.lowLimit = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							rennotia.DicSlot dicSlot4 = new rennotia.DicSlot();
							ProtoReader.NoteObject(dicSlot4, source);
							obj = dicSlot4;
						}
						obj.consume = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						rennotia.DicSlot dicSlot5 = new rennotia.DicSlot();
						ProtoReader.NoteObject(dicSlot5, source);
						obj = dicSlot5;
					}
					obj.level = source.ReadInt32();
				}
			}
			// An empty DicSlot message still produces a default instance here.
			if (obj == null)
			{
				rennotia.DicSlot dicSlot6 = new rennotia.DicSlot();
				ProtoReader.NoteObject(dicSlot6, source);
				obj = dicSlot6;
			}
			return obj;
		}

		/// <summary>
		/// DicSpecialUnit has no mapped members, so its message body consists only of the extension
		/// data the instance carries. An instance with no stored extension data writes nothing.
		/// </summary>
		private static void Write(rennotia.DicSpecialUnit obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(rennotia.DicSpecialUnit))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicSpecialUnit), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Every field in a DicSpecialUnit message is unmatched, so each one goes straight to
		/// extension data. The instance is created on the first field or, for an empty message,
		/// after the loop.
		/// </summary>
		private static rennotia.DicSpecialUnit Read(rennotia.DicSpecialUnit obj, ProtoReader source)
		{
			int num;
			// The loop runs once per field whatever its number, and each pass consumes exactly
			// that field.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					rennotia.DicSpecialUnit dicSpecialUnit1 = new rennotia.DicSpecialUnit();
					ProtoReader.NoteObject(dicSpecialUnit1, source);
					obj = dicSpecialUnit1;
				}
				source.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				rennotia.DicSpecialUnit dicSpecialUnit2 = new rennotia.DicSpecialUnit();
				ProtoReader.NoteObject(dicSpecialUnit2, source);
				obj = dicSpecialUnit2;
			}
			return obj;
		}

		/// <summary>
		/// Writes the six Int32 members of a DicStop as Variant fields 1 to 6 in the order copyID,
		/// tpyeID, battleUnitID, availableTactics, Introduction, describe. Each is written even
		/// when zero.
		/// </summary>
		private static void Write(rennotia.DicStop obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(rennotia.DicStop))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicStop), obj.GetType());
			}
			int num = obj.copyID;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			int num2 = obj.tpyeID;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
			int num3 = obj.battleUnitID;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
			int num4 = obj.availableTactics;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
			int num5 = obj.Introduction;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
			int num6 = obj.describe;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num6, dest);
			// Stored unknown fields come last, after field 6.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
}
