/*
 * Dispatches network packets by opcode. The constructor scans NetSender and NetReceiver for
 * PacketHandlerAttribute methods, which fills the opcode-to-type table and, for NetReceiver only,
 * the opcode-to-callback table. It also maps each message type to the protobuf TypeModel that can
 * read it. Incoming data is first turned into a Packet by HandlePacketStream, which deserializes
 * it and reports server error codes, and is then given to the registered callback by HandlePacket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using UnityEngine;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Reflection;
using rennotia;

public class PacketManager
{

	static PacketManager instance;
	/// <summary>
	/// Filled only from NetReceiver's methods.
	/// </summary>
	protected Dictionary<PacketOpcode, PacketHandler> packetReceiveHandlers;
	/// <summary>
	/// Opcode to message type; for an opcode declared more than once, the first registration is
	/// kept.
	/// </summary>
	protected Dictionary<PacketOpcode, Type> packetReflections;
	protected Dictionary<Type, TypeModel> dictSerializerReflections = new Dictionary<Type, TypeModel>();

	public PacketManager ()
	{
		packetReceiveHandlers = new Dictionary<PacketOpcode, PacketHandler> ();
		packetReflections = new Dictionary<PacketOpcode, Type> ();

		// NetSender is scanned first, so its types win over NetReceiver's when both declare an
		// opcode.
		RegisterPacketHandler (NetSender.Instance);
		RegisterPacketHandler (NetReceiver.Instance);

		{
			TypeModel serializer_0 = new MyModel_serializer_0 ();
			TypeModel serializer_1 = new MyModel_serializer_1 ();
			TypeModel serializer_2 = new MyModel_serializer_2 ();
			TypeModel serializer_3 = new MyModel_serializer_3 ();
			TypeModel serializer_4 = new MyModel_serializer_4 ();
			TypeModel serializer_5 = new MyModel_serializer_5 ();
			TypeModel serializer_6 = new MyModel_serializer_6 ();
			TypeModel serializer_7 = new MyModel_serializer_7 ();
			TypeModel serializer_8 = new MyModel_serializer_8 ();
			TypeModel serializer_9 = new MyModel_serializer_9 ();
			TypeModel serializer_10 = new MyModel_serializer_10 ();
			TypeModel serializer_11 = new MyModel_serializer_11 ();
			TypeModel serializer_12 = new MyModel_serializer_12 ();

			// Each model is indexed by the types its readers return; where two models read the
			// same type, the earlier one is kept.
			ReflectSerializerType (typeof(MyModel_serializer_0), serializer_0);
			ReflectSerializerType (typeof(MyModel_serializer_1), serializer_1);
			ReflectSerializerType (typeof(MyModel_serializer_2), serializer_2);
			ReflectSerializerType (typeof(MyModel_serializer_3), serializer_3);
			ReflectSerializerType (typeof(MyModel_serializer_4), serializer_4);
			ReflectSerializerType (typeof(MyModel_serializer_5), serializer_5);
			ReflectSerializerType (typeof(MyModel_serializer_6), serializer_6);
			ReflectSerializerType (typeof(MyModel_serializer_7), serializer_7);
			ReflectSerializerType (typeof(MyModel_serializer_8), serializer_8);
			ReflectSerializerType (typeof(MyModel_serializer_9), serializer_9);
			ReflectSerializerType (typeof(MyModel_serializer_10), serializer_10);
			ReflectSerializerType (typeof(MyModel_serializer_11), serializer_11);
			ReflectSerializerType (typeof(MyModel_serializer_12), serializer_12);
		}
	}

	/// <summary>
	/// Created on first access, which runs all the registration above.
	/// </summary>
	public static PacketManager Instance {
		get {
			if (instance == null) {
				instance = new PacketManager ();
			}
			return instance;
		}
	}

	/// <summary>
	/// Returns null when the opcode is unknown, its type is null, or no model reads that type; a
	/// deserialization exception is logged and yields a Packet with a null payload.
	/// </summary>
	public Packet HandlePacketStream ( PacketOpcode opcode, Stream stm )
	{
		Type type;
		if (packetReflections.TryGetValue (opcode, out type)) {
			if (type == null)
				return null;
			TypeModel gvs = GetSerializerType (type);
			if (gvs != null) {
				object ret = null;
				try {
					ret = gvs.Deserialize (stm, null, type);
				} catch (Exception e) {
					Debug.LogError ("Deserialize Error" + e.ToString () + " " + e.StackTrace);
				}
				
				if (ret != null) {
					// 无错误或者返回10000
					PropertyInfo propInfo = ret.GetType ().GetProperty ("errorCode");
					if (propInfo != null) {
						object errCode;
						if ((errCode = propInfo.GetValue (ret, null)) != null) {
							// 添加错误码的判断
							int errorCode = (int)errCode;
							// Codes 10000 and 42006 are never reported; any other code is logged
							// and shown to the player.
							if (errorCode != 10000 && errorCode != 42006) {
								Debug.LogWarning ("ErrorCode:" + errorCode + " In Opcode:" + opcode);
								GUITips.ShowError (LocalConfigManager.Instance.getErrorText(errorCode));
							}
						}
					}
				}

				return new Packet(opcode, ret);
			}
			return null;
		}
		return null;
	}

	public void HandlePacket ( Packet packet )
	{
		PacketOpcode recvId = packet.opcode;

		PacketHandler handler = null;
		// Packets whose opcode has no callback are dropped without notice.
		if (packetReceiveHandlers.TryGetValue(recvId, out handler)) {
			handler.Handler (packet);
		}
	}
	/// <summary>
	/// Reflect TypeModel, e.g. functions to Serialize or Deserialize object based on type.
	/// This dict is used to process response packet.
	/// For request packet, user should invoke function directly.
	/// </summary>
	private void ReflectSerializerType ( Type type, TypeModel model )
	{
		// Only non-public static methods whose names contain "Read" are used, and each one's
		// return type becomes a key.
		MethodInfo[] methodInfos = type.GetMethods (BindingFlags.NonPublic |
		                                            BindingFlags.Static);
		for (int i=0; i < methodInfos.Length; ++i) {
			if (methodInfos [i].Name.Contains ("Read")) {
				Type returnType = methodInfos [i].ReturnType;
				if (!dictSerializerReflections.ContainsKey (returnType)) {
					dictSerializerReflections.Add (returnType, model);
				}
			}
		}
	}

	public TypeModel GetSerializerType ( Type type )
	{
		TypeModel proto = null;
		if (dictSerializerReflections.TryGetValue(type, out proto)) {
			return proto;
		}
		return null;
	}

	protected void RegisterPacketHandler( object obj )
	{
		MethodInfo[] methods = obj.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance);
		
		foreach (MethodInfo method in methods)
		{
			// Inherited attributes are not read because inherit is false; a method can carry
			// several attributes, and each one is registered.
			PacketHandlerAttribute[] attributes = method.GetCustomAttributes(typeof(PacketHandlerAttribute), false) as PacketHandlerAttribute[];
			
			if (attributes.Length == 0)
				continue;
			
			try
			{
				foreach (PacketHandlerAttribute attribute in attributes)
				{
					// The method must match NetManager.RevCallBackWithPacket's signature; CreateDelegate
					// throws otherwise, and the catch below rethrows with the method name.
					if (obj is NetReceiver)
					{
						// Only NetReceiver methods become callbacks; NetSender methods only add
						// entries to the opcode-to-type table.
						NetManager.RevCallBackWithPacket del = (NetManager.RevCallBackWithPacket)Delegate.CreateDelegate(typeof(NetManager.RevCallBackWithPacket), obj, method);
						
						RegisterReceiveDelegate(attribute.PacketOpcodeID, del);
					}

					// Always register
					if (!packetReflections.ContainsKey(attribute.PacketOpcodeID)) {
						packetReflections.Add (attribute.PacketOpcodeID, attribute.HandlerType);
					}
				}
			}
			catch (Exception e)
			{
				string name = obj.GetType().FullName + "." + method.Name;
				throw new Exception ("Unable to register PacketHandler " + name + ".\n" + e.Message);
			}
		}
	}

	private void RegisterReceiveDelegate(PacketOpcode id, NetManager.RevCallBackWithPacket fun)
	{
		// The first non-null callback for an opcode is kept; later ones are ignored.
		if (packetReceiveHandlers.ContainsKey (id) && packetReceiveHandlers[id] != null) {
			return;
		}
		if (fun != null) {
			packetReceiveHandlers[id] = new PacketHandler(fun);
		} else {
			// A null entry can still be replaced by a later non-null callback.
			packetReceiveHandlers[id] = null;
		}
	}
}
