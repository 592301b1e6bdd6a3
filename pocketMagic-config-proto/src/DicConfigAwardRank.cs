/*
 * Declares the DicConfigAwardRank protobuf-net contract with a parameterless constructor and null
 * extension storage, so unknown incoming tags are dropped.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicConfigAwardRank")]
	public partial class DicConfigAwardRank : IExtensible
	{
		public DicConfigAwardRank() {}
		

		#region IExtensible Members
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
