/*
 * Holds PVP commands and hands them over by turn number. Server commands enter
 * listCommandsForHandle through SyncCommandsFromServer, and SimulateUpdate, driven by Update,
 * passes each due one to Try2HandleCommand. SendCommand2Server stamps a command with the current
 * turn and a handle turn two later, and SyncTurnFromServer records the server's turn count.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class PVPCommand
{
		public int uid;
		public string command;
		public int sendTurnIndex;
		public int handleTurnIndex;
}

/// <summary>
/// Turn clock: the local wanted turn advances about every 0.05 s, and queued commands run once
/// currTurnIndex has reached their handle turn.
/// </summary>
public class PVPTurnManager : MonoBehaviour{
	
		/// <summary>
		/// Turn against which queued commands are checked for being due.
		/// </summary>
		public int currTurnIndex;
		public int localWantedTurnIndex;
		public int serverTurnIndex;
	
		private static PVPTurnManager instance;

		public List<PVPCommand> listCommandsForHandle =new List<PVPCommand>();
	
		public static PVPTurnManager Instance{
				get{
						if(instance == null){
						    GameObject go = new GameObject("PVPTurnManager");
						    instance = NGUITools.AddMissingComponent<PVPTurnManager>(go);
						}
						return instance;
				}
		}
	
		public void StartTurn(){

		}
	
		float lastUpdateTime = 0;
		float lastUpdateTime1 = 0;
		void Update ()
		{
               	// Each timer resets to 0 once above 0.05 s, dropping the excess; at 30 fps it
               	// fires every second frame, about every 0.067 s.
               	lastUpdateTime += Time.deltaTime;
               	if (lastUpdateTime > 0.05f) {
	               	lastUpdateTime = 0;
	               	SimulateUpdate ();
               	}
               	
				lastUpdateTime1 += Time.deltaTime;
				if (lastUpdateTime1 > 0.05f) {
					lastUpdateTime1 = 0;
					LocalTurnUpdate ();
				}
		}

		private void LocalTurnUpdate(){
			localWantedTurnIndex ++;
		}

		public void SimulateUpdate(){

				// Walking backwards keeps RemoveAt from skipping the next entry; due commands run
				// in reverse list order.
				for(int i=listCommandsForHandle.Count-1;i>=0;i--){
						PVPCommand command = listCommandsForHandle[i];
						// Commands whose handle turn is current or already passed run now.
						if(command.handleTurnIndex <= currTurnIndex){
								listCommandsForHandle.RemoveAt(i);
								Try2HandleCommand(command);
						}
				}
		}
	
		/// <summary>
		/// 处理服务器下发的每帧指令
		/// </summary>
		public void Try2HandleCommand(PVPCommand command){
		}

		#region PVPManager单例调用接口
		
		/// <summary>
		/// 发送指令到服务器
		/// </summary>
		public void SendCommand2Server(PVPCommand command){
				command.sendTurnIndex = currTurnIndex;
				// For example, at turn 10 the command is stamped as sent 10 and handled 12.
				command.handleTurnIndex = currTurnIndex + 2;	
		}
		/// <summary>
		/// 同步指令到服务器
		/// </summary>
		/// <param name="command">Command.</param>
		public void SyncCommandsFromServer(PVPCommand command)
		{
				// A late command only triggers a warning; it is still queued and runs on the next
				// SimulateUpdate.
				if(command.handleTurnIndex <= currTurnIndex)
				{
						Debug.LogWarning("PVPTurnManager: handleTurnIndex <= currTurnIndex");
				}
				listCommandsForHandle.Add(command);
		}
	
		float lastTimeSyncTurnFromServer = 0;
		/// <summary>
		/// 同步服务器的tick
		/// </summary>
		/// <param name="res">Res.</param>
		public void SyncTurnFromServer(Pvp_Sync_Tick_Notify_Res res)
		{
				// Real time since the previous sync, unaffected by timeScale; on the first call it
				// counts from startup.
				float time = Time.realtimeSinceStartup - lastTimeSyncTurnFromServer;
				Debug.LogWarning("------------SyncTurnFromServer:---------- " + res.turnCount + "  ----interval : "+time);
				lastTimeSyncTurnFromServer = Time.realtimeSinceStartup;
			serverTurnIndex = (int)res.turnCount;
		}

#endregion
	
}
