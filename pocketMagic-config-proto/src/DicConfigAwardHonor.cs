/*
 * Declares the DicConfigAwardHonor protobuf-net contract with a parameterless constructor and null
 * extension storage, so unknown incoming tags are dropped.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicConfigAwardHonor")]
	public partial class DicConfigAwardHonor : IExtensible
	{
		public DicConfigAwardHonor() {}
		

		#region IExtensible Members
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
