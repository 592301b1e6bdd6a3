/*
 * Ladder_Battle_Start_Res is a response message with a required error code, an optional nested
 * Player_Tactics_Mes, two repeated lists, an optional string and an optional integer. Only the
 * error code is written unconditionally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Ladder_Battle_Start_Res")]
	public class Ladder_Battle_Start_Res : IExtensible
	{
		private int _errorCode;

		/// <summary>
		/// Has no initializer and a DefaultValue of null, so it is written only when set and stays
		/// null when tag 2 is absent.
		/// </summary>
		private Player_Tactics_Mes _enemyTactic;

		/// <summary>
		/// Both lists are created once with no setters. Decoding appends to them, and they are
		/// empty, never null, when no entries arrive.
		/// </summary>
		private readonly List<Battle_Unit> _enemyUnit = new List<Battle_Unit>();

		private readonly List<Battle_Unit_Position> _enemyPosition = new List<Battle_Unit_Position>();

		/// <summary>
		/// The initializer matches its DefaultValue, so an unset mineInfo is skipped on write and a
		/// missing tag leaves the same value.
		/// </summary>
		private string _mineInfo = "";

		private int _power;

		[ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
			set
			{
				this._errorCode = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(2, IsRequired=false, Name="enemyTactic", DataFormat=DataFormat.Default)]
		public Player_Tactics_Mes enemyTactic
		{
			get
			{
				return this._enemyTactic;
			}
			set
			{
				this._enemyTactic = value;
			}
		}

		[ProtoMember(3, Name="enemyUnit", DataFormat=DataFormat.Default)]
		public List<Battle_Unit> enemyUnit
		{
			get
			{
				return this._enemyUnit;
			}
		}

		[ProtoMember(4, Name="enemyPosition", DataFormat=DataFormat.Default)]
		public List<Battle_Unit_Position> enemyPosition
		{
			get
			{
				return this._enemyPosition;
			}
		}

		[ProtoMember(5, IsRequired=false, Name="mineInfo", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string mineInfo
		{
			get
			{
				return this._mineInfo;
			}
			set
			{
				this._mineInfo = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(6, IsRequired=false, Name="power", DataFormat=DataFormat.TwosComplement)]
		public int power
		{
			get
			{
				return this._power;
			}
			set
			{
				this._power = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
