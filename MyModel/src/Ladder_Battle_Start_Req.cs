/*
 * Ladder_Battle_Start_Req is a request message with two required integers, index and minePower,
 * and a repeated list of Battle_Unit_Start_Mes entries under tag 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Ladder_Battle_Start_Req")]
	public class Ladder_Battle_Start_Req : IExtensible
	{
		private int _index;

		private int _minePower;

		/// <summary>
		/// Readonly and get-only, so protobuf-net appends each decoded tag-3 entry in order. It
		/// stays empty, not null, when the message has none.
		/// </summary>
		private readonly List<Battle_Unit_Start_Mes> _battleUnitList = new List<Battle_Unit_Start_Mes>();

		[ProtoMember(1, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
		public int index
		{
			get
			{
				return this._index;
			}
			set
			{
				this._index = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="minePower", DataFormat=DataFormat.TwosComplement)]
		public int minePower
		{
			get
			{
				return this._minePower;
			}
			set
			{
				this._minePower = value;
			}
		}

		[ProtoMember(3, Name="battleUnitList", DataFormat=DataFormat.Default)]
		public List<Battle_Unit_Start_Mes> battleUnitList
		{
			get
			{
				return this._battleUnitList;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
