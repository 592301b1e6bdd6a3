/*
 * Declares the DicBuildingResource protobuf-net contract with a parameterless constructor and no
 * extension storage, so unrecognised incoming fields are dropped.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicBuildingResource")]
	public partial class DicBuildingResource : IExtensible
	{
		public DicBuildingResource() {}
		

		#region IExtensible Members
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
