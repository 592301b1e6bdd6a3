/*
 * Ladder_Battle_End_Req is a request message with a required integer, battleRes, under tag 1 and a
 * repeated list of Battle_Unit_Start_Mes entries under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Ladder_Battle_End_Req")]
	public class Ladder_Battle_End_Req : IExtensible
	{
		private int _battleRes;

		/// <summary>
		/// No setter exists, so decoded entries are added to this instance. It is empty, never
		/// null, when none are sent.
		/// </summary>
		private readonly List<Battle_Unit_Start_Mes> _damageList = new List<Battle_Unit_Start_Mes>();

		[ProtoMember(1, IsRequired=true, Name="battleRes", DataFormat=DataFormat.TwosComplement)]
		public int battleRes
		{
			get
			{
				return this._battleRes;
			}
			set
			{
				this._battleRes = value;
			}
		}

		[ProtoMember(2, Name="damageList", DataFormat=DataFormat.Default)]
		public List<Battle_Unit_Start_Mes> damageList
		{
			get
			{
				return this._damageList;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
