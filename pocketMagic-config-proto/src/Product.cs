/*
 * Defines three protobuf-net messages, DicSaleDayItem, DicSemiautomaticBoxInfo and DicSaleLimit,
 * each a flat set of required members behind plain properties. They share member names such as id,
 * num, rebate and limitType, but field numbers and types differ between classes, so values can be
 * carried across only by property name; feeding the bytes of one message type to another would put
 * values under the wrong names.
 */
using System;
namespace rennotia {
  #region Messages

  /// <summary>
  /// DicSaleDayItem carries twelve members: ten ints, one string (desc) and one float (rebate); its
  /// highest field number, 12, still fits a one-byte key, since keys stay one byte up to field 15.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicSaleDayItem")]
  [global::System.Serializable]
  public class DicSaleDayItem : global::ProtoBuf.IExtensible {
    private int _id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _itemID;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private string _desc;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc {
      get { return _desc; }
      set { _desc = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num {
      get { return _num; }
      set { _num = value; }
    }
    private int _start;
    /// <summary>
    /// start is a plain int that nothing here interprets; because IsRequired forces it to be
    /// written, even a value of 0 costs two bytes, the key plus a single zero byte.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int start {
      get { return _start; }
      set { _start = value; }
    }
    private int _limitType;
    /// <summary>
    /// limitType, limitValue and limitNum use numbers 6, 7 and 8 here, whereas DicSaleLimit puts
    /// the same names at 8, 9 and 7.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"limitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limitType {
      get { return _limitType; }
      set { _limitType = value; }
    }
    private int _limitValue;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"limitValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limitValue {
      get { return _limitValue; }
      set { _limitValue = value; }
    }
    private int _limitNum;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"limitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limitNum {
      get { return _limitNum; }
      set { _limitNum = value; }
    }
    private int _amount;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount {
      get { return _amount; }
      set { _amount = value; }
    }
    private int _saleAmount;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"saleAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int saleAmount {
      get { return _saleAmount; }
      set { _saleAmount = value; }
    }
    private float _rebate;
    /// <summary>
    /// rebate is a float in this class and a varint int in DicSaleLimit; with FixedSize a value
    /// such as 0.5f always takes four data bytes, while an int value such as 100 there takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"rebate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rebate {
      get { return _rebate; }
      set { _rebate = value; }
    }
    private int _surplusnum;
    /// <summary>
    /// surplusnum is an independent settable int; nothing in this class ties it to num, amount or
    /// limitNum.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name = @"surplusnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int surplusnum {
      get { return _surplusnum; }
      set { _surplusnum = value; }
    }
    /// <summary>
    /// Returning null gives DicSaleDayItem no extension object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// DicSemiautomaticBoxInfo holds four required ints; its numbers 1 to 3 (id, itemId, num) match
  /// DicSaleLimit's first three, while number 4 is factor here and amount there.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicSemiautomaticBoxInfo")]
  [global::System.Serializable]
  public class DicSemiautomaticBoxInfo : global::ProtoBuf.IExtensible {
    private int _id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _itemId;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// factor is written as a varint like the other members; a value of 150 needs two bytes because
    /// it exceeds 127.
    /// </summary>
    private int _factor;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"factor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int factor {
      get { return _factor; }
      set { _factor = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// DicSaleLimit has nine required ints and two strings, startTime and endTime, at numbers 10 and
  /// 11.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicSaleLimit")]
  [global::System.Serializable]
  public class DicSaleLimit : global::ProtoBuf.IExtensible {
    private int _id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _itemId;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num {
      get { return _num; }
      set { _num = value; }
    }
    private int _amount;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount {
      get { return _amount; }
      set { _amount = value; }
    }
    private int _saleAmount;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"saleAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int saleAmount {
      get { return _saleAmount; }
      set { _saleAmount = value; }
    }
    private int _rebate;
    /// <summary>
    /// Unlike DicSaleDayItem.rebate, this rebate is an int written as a varint, so it can hold no
    /// fractional part.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"rebate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rebate {
      get { return _rebate; }
      set { _rebate = value; }
    }
    private int _limitNum;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"limitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limitNum {
      get { return _limitNum; }
      set { _limitNum = value; }
    }
    private int _limitType;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"limitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limitType {
      get { return _limitType; }
      set { _limitType = value; }
    }
    private int _limitValue;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"limitValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limitValue {
      get { return _limitValue; }
      set { _limitValue = value; }
    }
    private string _startTime;
    /// <summary>
    /// startTime and endTime are kept as raw strings; nothing in this class parses or compares
    /// them, so an endTime earlier than startTime is stored as given.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string startTime {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private string _endTime;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }
    /// <summary>
    /// Returning null gives DicSaleLimit no extension object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  #endregion

}
