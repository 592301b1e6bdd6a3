public sealed partial class MyModel_serializer_9 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills an Accumul_Time_Gift from the reader's current message. A non-null argument
    /// has its fields overwritten in place. A null argument gets a new instance, created only once
    /// the first field header arrives.
    /// </summary>
    private static rennotia.Accumul_Time_Gift Read(rennotia.Accumul_Time_Gift gift, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
        // loop; any positive value is a field number to dispatch.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (gift == null) {
                gift = new rennotia.Accumul_Time_Gift();
                // NoteObject registers the new instance with the reader as soon as it exists,
                // before any of its fields are read.
                ProtoBuf.ProtoReader.NoteObject(gift, reader);
            }
            switch (field) {
                case 1:
                    gift.stepId = reader.ReadInt32();
                    break;
                case 2: {
                    string giftInfo = reader.ReadString();
                    // A null string leaves any giftInfo already on the object untouched, so
                    // merging into an existing instance does not wipe it.
                    if (giftInfo != null) {
                        gift.giftInfo = giftInfo;
                    }
                    break;
                }
                case 3:
                    // startTime and endTime are read as 64-bit varints, the counterpart of
                    // WriteInt64 on the writing side.
                    gift.startTime = reader.ReadInt64();
                    break;
                case 4:
                    gift.endTime = reader.ReadInt64();
                    break;
                case 5:
                    gift.accumulCharge = reader.ReadInt32();
                    break;
                default:
                    // Field numbers not listed above are stored on the object as extension data
                    // rather than dropped. Write later emits them through AppendExtensionData, so
                    // they survive a read-then-write round trip.
                    reader.AppendExtensionData(gift);
                    break;
            }
        }
        // If the input held no fields at all, an empty instance is still created and noted, so the
        // caller never gets null back.
        if (gift == null) {
            gift = new rennotia.Accumul_Time_Gift();
            ProtoBuf.ProtoReader.NoteObject(gift, reader);
        }
        return gift;
    }
    /// <summary>
    /// Serializes a Pay_Dic_Gift_Res as fields 1 to 7. Scalars go first, then the two single
    /// sub-messages, then the three repeated sub-message lists, then any preserved extension data.
    /// </summary>
    private static void Write(rennotia.Pay_Dic_Gift_Res response, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted; a derived instance throws instead of being written with
        // this type's field layout.
        if (response.GetType() != typeof(rennotia.Pay_Dic_Gift_Res)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pay_Dic_Gift_Res), response.GetType());
        }
        // errorCode is written even when it is 0. For field 1 with varint wire type, the header
        // byte is (1 << 3) | 0 = 0x08.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(response.errorCode, writer);
        rennotia.PayTypeEnum payType = response.payType;
        // A payType of 1 is skipped entirely, so a reader sees no field 2 and keeps whatever
        // payType the object was constructed with.
        if (payType != (rennotia.PayTypeEnum)1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            int payTypeValue = (int)payType;
            // Only values 1 through 5 are encodable. The field header has already gone out at this
            // point, so a value such as 0 or 6 throws after a partial field was emitted.
            if (payTypeValue >= 1 && payTypeValue <= 5) {
                ProtoBuf.ProtoWriter.WriteInt32(payTypeValue, writer);
            } else {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, payType);
            }
        }
        // One token variable is reused for every nested item below, because each StartSubItem is
        // paired with its EndSubItem before the next one begins.
        ProtoBuf.SubItemToken token;
        rennotia.First_Gift firstGift = response.firstGift;
        if (firstGift != null) {
            // Sub-messages use the length-delimited wire type. For field 3 the header byte is (3
            // << 3) | 2 = 0x1A. StartSubItem and EndSubItem bracket the nested bytes so their
            // length can be recorded.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(firstGift, writer);
            Write(firstGift, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        rennotia.First_Time_Gift firstTimeGift = response.firstTimeGift;
        if (firstTimeGift != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(firstTimeGift, writer);
            Write(firstTimeGift, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        System.Collections.Generic.List<rennotia.Continue_Gift> continueGifts = response.continueGift;
        if (continueGifts != null) {
            // Each list element becomes its own field 5 entry, one after another. An empty list
            // writes nothing, the same as a null list.
            foreach (rennotia.Continue_Gift continueGift in continueGifts) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(continueGift, writer);
                Write(continueGift, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<rennotia.Accumul_Gift> accumulGifts = response.accumulGift;
        if (accumulGifts != null) {
            foreach (rennotia.Accumul_Gift accumulGift in accumulGifts) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(accumulGift, writer);
                Write(accumulGift, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<rennotia.Accumul_Time_Gift> accumulTimeGifts = response.accumulTimeGift;
        if (accumulTimeGifts != null) {
            foreach (rennotia.Accumul_Time_Gift accumulTimeGift in accumulTimeGifts) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(accumulTimeGift, writer);
                Write(accumulTimeGift, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields captured by an earlier Read are appended after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(response, writer);
    }
    /// <summary>
    /// Reads a Pay_Dic_Gift_Res, merging into the given instance when one is passed. The scalar
    /// fields overwrite, the single sub-messages merge into existing objects, and each repeated
    /// entry is read as a fresh element.
    /// </summary>
    private static rennotia.Pay_Dic_Gift_Res Read(rennotia.Pay_Dic_Gift_Res response, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (response == null) {
                response = new rennotia.Pay_Dic_Gift_Res();
                ProtoBuf.ProtoReader.NoteObject(response, reader);
            }
            ProtoBuf.SubItemToken token;
            int fieldNumber;
            switch (field) {
                case 1:
                    response.errorCode = reader.ReadInt32();
                    break;
                case 2: {
                    int payTypeValue = reader.ReadInt32();
                    // Values outside 1 to 5 throw here rather than being stored as an undefined
                    // enum value.
                    if (payTypeValue < 1 || payTypeValue > 5) {
                        reader.ThrowEnumException(typeof(rennotia.PayTypeEnum), payTypeValue);
                    }
                    response.payType = (rennotia.PayTypeEnum)payTypeValue;
                    break;
                }
                case 3: {
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The current firstGift is passed in, so a second field 3 in the stream merges
                    // into the same object instead of replacing it.
                    rennotia.First_Gift firstGift = Read(response.firstGift, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The field is only reassigned when the nested Read produced an object; the
                    // prior value is never cleared.
                    if (firstGift != null) {
                        response.firstGift = firstGift;
                    }
                    break;
                }
                case 4: {
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    rennotia.First_Time_Gift firstTimeGift = Read(response.firstTimeGift, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (firstTimeGift != null) {
                        response.firstTimeGift = firstTimeGift;
                    }
                    break;
                }
                case 5: {
                    System.Collections.Generic.List<rennotia.Continue_Gift> continueGifts = response.continueGift;
                    if (continueGifts == null) {
                        continueGifts = new System.Collections.Generic.List<rennotia.Continue_Gift>();
                    }
                    // The field number is captured so that the loop below only continues while the
                    // next header repeats the same field.
                    fieldNumber = reader.FieldNumber;
                    // The outer loop already consumed the first header. TryReadFieldHeader
                    // consumes the next header only when it matches fieldNumber, so a run of
                    // adjacent entries is read here in one go. A different field is left for the
                    // outer while to dispatch.
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes every entry a separate new object rather than merging
                        // successive entries into one.
                        rennotia.Continue_Gift continueGift = Read((rennotia.Continue_Gift)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        continueGifts.Add(continueGift);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6: {
                    System.Collections.Generic.List<rennotia.Accumul_Gift> accumulGifts = response.accumulGift;
                    if (accumulGifts == null) {
                        accumulGifts = new System.Collections.Generic.List<rennotia.Accumul_Gift>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        rennotia.Accumul_Gift accumulGift = Read((rennotia.Accumul_Gift)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        accumulGifts.Add(accumulGift);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 7: {
                    System.Collections.Generic.List<rennotia.Accumul_Time_Gift> accumulTimeGifts = response.accumulTimeGift;
                    if (accumulTimeGifts == null) {
                        accumulTimeGifts = new System.Collections.Generic.List<rennotia.Accumul_Time_Gift>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        rennotia.Accumul_Time_Gift accumulTimeGift = Read((rennotia.Accumul_Time_Gift)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        accumulTimeGifts.Add(accumulTimeGift);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(response);
                    break;
            }
        }
        if (response == null) {
            response = new rennotia.Pay_Dic_Gift_Res();
            ProtoBuf.ProtoReader.NoteObject(response, reader);
        }
        return response;
    }
    /// <summary>
    /// Serializes a Pay_Gift_Get_Req. Unlike the response writers, payType is always written,
    /// including the value 1; the same 1 to 5 range check applies.
    /// </summary>
    private static void Write(rennotia.Pay_Gift_Get_Req request, ProtoBuf.ProtoWriter writer) {
        if (request.GetType() != typeof(rennotia.Pay_Gift_Get_Req)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pay_Gift_Get_Req), request.GetType());
        }
        rennotia.PayTypeEnum payType = request.payType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int payTypeValue = (int)payType;
        if (payTypeValue >= 1 && payTypeValue <= 5) {
            ProtoBuf.ProtoWriter.WriteInt32(payTypeValue, writer);
        } else {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, payType);
        }
        int stepId = request.stepId;
        // A stepId of 0 is omitted, so the reader leaves stepId at its existing value.
        if (stepId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(stepId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
    }
    /// <summary>
    /// Reads a Pay_Gift_Get_Req. Field 1 is range-checked as a PayTypeEnum and field 2 is stepId;
    /// all other fields become extension data.
    /// </summary>
    private static rennotia.Pay_Gift_Get_Req Read(rennotia.Pay_Gift_Get_Req request, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (request == null) {
                request = new rennotia.Pay_Gift_Get_Req();
                ProtoBuf.ProtoReader.NoteObject(request, reader);
            }
            switch (field) {
                case 1: {
                    int payTypeValue = reader.ReadInt32();
                    if (payTypeValue < 1 || payTypeValue > 5) {
                        reader.ThrowEnumException(typeof(rennotia.PayTypeEnum), payTypeValue);
                    }
                    request.payType = (rennotia.PayTypeEnum)payTypeValue;
                    break;
                }
                case 2:
                    request.stepId = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(request);
                    break;
            }
        }
        if (request == null) {
            request = new rennotia.Pay_Gift_Get_Req();
            ProtoBuf.ProtoReader.NoteObject(request, reader);
        }
        return request;
    }
    private static void Write(rennotia.Pay_Gift_Get_Res response, ProtoBuf.ProtoWriter writer) {
        if (response.GetType() != typeof(rennotia.Pay_Gift_Get_Res)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pay_Gift_Get_Res), response.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(response.errorCode, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(response, writer);
    }
    /// <summary>
    /// Reads a Pay_Gift_Get_Res, whose only known field is errorCode in field 1. Everything else is
    /// kept as extension data.
    /// </summary>
    private static rennotia.Pay_Gift_Get_Res Read(rennotia.Pay_Gift_Get_Res response, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (response == null) {
                response = new rennotia.Pay_Gift_Get_Res();
                ProtoBuf.ProtoReader.NoteObject(response, reader);
            }
            if (field == 1) {
                response.errorCode = reader.ReadInt32();
            } else {
                reader.AppendExtensionData(response);
            }
        }
        if (response == null) {
            response = new rennotia.Pay_Gift_Get_Res();
            ProtoBuf.ProtoReader.NoteObject(response, reader);
        }
        return response;
    }
    /// <summary>
    /// Serializes a Pay_Gift_Query_Req as just payType in field 1, always written and limited to 1
    /// through 5, followed by extension data.
    /// </summary>
    private static void Write(rennotia.Pay_Gift_Query_Req request, ProtoBuf.ProtoWriter writer) {
        if (request.GetType() != typeof(rennotia.Pay_Gift_Query_Req)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pay_Gift_Query_Req), request.GetType());
        }
        rennotia.PayTypeEnum payType = request.payType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int payTypeValue = (int)payType;
        if (payTypeValue >= 1 && payTypeValue <= 5) {
            ProtoBuf.ProtoWriter.WriteInt32(payTypeValue, writer);
        } else {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, payType);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
    }
    private static rennotia.Pay_Gift_Query_Req Read(rennotia.Pay_Gift_Query_Req request, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (request == null) {
                request = new rennotia.Pay_Gift_Query_Req();
                ProtoBuf.ProtoReader.NoteObject(request, reader);
            }
            // Only field 1 is recognized; every other field number is preserved as extension data.
            if (field == 1) {
                int payTypeValue = reader.ReadInt32();
                if (payTypeValue < 1 || payTypeValue > 5) {
                    reader.ThrowEnumException(typeof(rennotia.PayTypeEnum), payTypeValue);
                }
                request.payType = (rennotia.PayTypeEnum)payTypeValue;
            } else {
                reader.AppendExtensionData(request);
            }
        }
        if (request == null) {
            request = new rennotia.Pay_Gift_Query_Req();
            ProtoBuf.ProtoReader.NoteObject(request, reader);
        }
        return request;
    }
    /// <summary>
    /// Serializes a Player_Gift, omitting each field that holds its default. Those defaults are
    /// stepId 0, a null or empty giftInfo, isGifted false and giftTime 0.
    /// </summary>
    private static void Write(rennotia.Player_Gift gift, ProtoBuf.ProtoWriter writer) {
        if (gift.GetType() != typeof(rennotia.Player_Gift)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Gift), gift.GetType());
        }
        int stepId = gift.stepId;
        if (stepId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(stepId, writer);
        }
        string giftInfo = gift.giftInfo;
        // Both null and empty strings are skipped. A reader therefore never receives an empty
        // giftInfo from this writer and keeps its own value.
        if (!string.IsNullOrEmpty(giftInfo)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(giftInfo, writer);
        }
        bool isGifted = gift.isGifted;
        // Only true is written, so the field carries the single value 1 when present.
        if (isGifted) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isGifted, writer);
        }
        long giftTime = gift.giftTime;
        if (giftTime != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(giftTime, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(gift, writer);
    }
    /// <summary>
    /// Reads a Player_Gift with the same lazy-creation and merge rules as the other Read overloads.
    /// Fields 1 to 4 map to stepId, giftInfo, isGifted and giftTime.
    /// </summary>
    private static rennotia.Player_Gift Read(rennotia.Player_Gift gift, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (gift == null) {
                gift = new rennotia.Player_Gift();
                ProtoBuf.ProtoReader.NoteObject(gift, reader);
            }
            switch (field) {
                case 1:
                    gift.stepId = reader.ReadInt32();
                    break;
                case 2: {
                    string giftInfo = reader.ReadString();
                    if (giftInfo != null) {
                        gift.giftInfo = giftInfo;
                    }
                    break;
                }
                case 3:
                    gift.isGifted = reader.ReadBoolean();
                    break;
                case 4:
                    gift.giftTime = reader.ReadInt64();
                    break;
                default:
                    reader.AppendExtensionData(gift);
                    break;
            }
        }
        if (gift == null) {
            gift = new rennotia.Player_Gift();
            ProtoBuf.ProtoReader.NoteObject(gift, reader);
        }
        return gift;
    }
    /// <summary>
    /// Serializes a Pay_Gift_Query_Res. It follows the same errorCode and payType rules as
    /// Pay_Dic_Gift_Res, then the repeated Player_Gift list and a totalPay that is skipped when 0.
    /// </summary>
    private static void Write(rennotia.Pay_Gift_Query_Res response, ProtoBuf.ProtoWriter writer) {
        if (response.GetType() != typeof(rennotia.Pay_Gift_Query_Res)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pay_Gift_Query_Res), response.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(response.errorCode, writer);
        rennotia.PayTypeEnum payType = response.payType;
        if (payType != (rennotia.PayTypeEnum)1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            int payTypeValue = (int)payType;
            if (payTypeValue >= 1 && payTypeValue <= 5) {
                ProtoBuf.ProtoWriter.WriteInt32(payTypeValue, writer);
            } else {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, payType);
            }
        }
        System.Collections.Generic.List<rennotia.Player_Gift> playerGifts = response.playerGift;
        if (playerGifts != null) {
            foreach (rennotia.Player_Gift playerGift in playerGifts) {
                // Each Player_Gift is its own length-delimited field 3 entry, written by the
                // Player_Gift overload above.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(playerGift, writer);
                Write(playerGift, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        int totalPay = response.totalPay;
        // A totalPay of 0 is not written, so a reader cannot tell it apart from a response that
        // never set it.
        if (totalPay != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(totalPay, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(response, writer);
    }
}
