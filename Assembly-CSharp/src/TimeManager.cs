/*
 * Runs two static schedules from Update: Timers, timed in client UTC ticks from their Reset, and
 * ServerClocks, which fire at a server timestamp estimated from the last SyncServerTime. Callers
 * add entries with StartTimer or StartClock. An entry is marked deprecated when it fires, or by
 * its owner, and is removed on a later frame. Server time is stored as a pair: the server
 * timestamp in milliseconds, adjusted by half the heartbeat round trip, and the client tick count
 * at the moment it was taken. Both are zero until the first sync callback runs.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// 时间管理器
/// 
/// 1. 提供本地客户端时间, 精确到100ns
/// 2. 提供服务器时间戳
/// 3. 创建计时器 在时间到达预定计时时做某件事情
/// 4. 物体在服务器预定的时间点做某件事情
/// 
/// 计时器从创建开始计时, 如果需要停止, 可以调用stopTimer
/// 
/// </summary>
public class TimeManager : MonoBehaviour
{
    /// <summary>
    /// Finds the component in the scene on first use and caches it.
    /// </summary>
    public static TimeManager Instance
    {
        get
        {
            if(instance == null)
                instance = GameObject.FindObjectOfType(typeof(TimeManager)) as TimeManager;
            return instance;
        }
    }
    void Awake()
    {
        // The flag is static, so a second TimeManager waking in the same run only logs a message.
        if(singleton)
        {
            Debug.Log("TimeManager is not singleton");
        }
        singleton = true;
    }

    // client time

    public static long ClientTickNow
    {
        get
        {
            return DateTime.UtcNow.Ticks;
        }
    }

    public static float Tick2Second(long tick)
    {
        // One second is 10,000,000 ticks of 100 ns, so 25,000,000 ticks gives 2.5 seconds.
        return tick / 1e7f;
    }





    // server time
    public static long ServerTimestamp
    {
        get
        {
            // Client ticks since the sync, divided by 10000, become milliseconds: 2.5 seconds is
            // 25,000,000 ticks, which adds 2500.
            long deltaTime = ClientTickNow - clientTimestamp;
            return serverTimestamp + deltaTime / 10000;
        }
    }


    // create timer


    public class Timer
    {
        public ObscuredLong startTime;
        public ObscuredFloat continueTime;
        public ObscuredFloat passedTime;
        public bool isDeprecated = false;

        public List<Tick> listTick = new List<Tick>();
        public List<Done> listDone = new List<Done>();

        public delegate void Tick(float remain, float passed, float delta);
        public delegate void Done();

        /// <summary>
        /// The start time is taken here, so the countdown runs from construction, not from
        /// StartTimer. Call Reset to restart it.
        /// </summary>
        public Timer(float continueTime, Tick tick = null, Done done = null)
        {
            this.Reset();
            this.continueTime = continueTime;
            if(tick != null)
                this.listTick.Add(tick);
            if(done != null)
                this.listDone.Add(done);
        }

        public void Reset()
        {
            this.startTime = ClientTickNow;
            this.passedTime = 0;
            this.isDeprecated = false;
        }

        public void Register(Tick tick = null, Done done = null)
        {
            // Unlike ServerClock.Register, duplicate delegates are skipped here.
            if(tick != null && !this.listTick.Contains(tick))
                this.listTick.Add(tick);
            if(done != null && !this.listDone.Contains(done))
                this.listDone.Add(done);
        }

        public void UnRegister(Tick tick = null, Done done = null)
        {
            if(tick != null)
                this.listTick.Remove(tick);
            if(done != null)
                this.listDone.Remove(done);
        }

    }

    static List<Timer> listTimer = new List<Timer>();

    public bool StartTimer(Timer timer)
    {
        // Adding the same timer twice is refused and returns false.
        if(TimeManager.listTimer.Contains(timer))
            return false;
        TimeManager.listTimer.Add(timer);
        return true;
    }

    public bool StopTimer(Timer timer)
    {
        // The method returns right after Remove, so the foreach never advances over the changed
        // list.
        foreach(var it in TimeManager.listTimer)
        {
            if(it == timer)
            {
                TimeManager.listTimer.Remove(timer);
                return true;
            }
        }
        return false;
    }

    // create clock

    public class ServerClock
    {
        public ObscuredLong serverTimestamp;
        public bool isDeprecated = false;

        public List<Done> listDone = new List<Done>();
        public List<Tick> listTick = new List<Tick>();

        public delegate void Tick(float remain);
        public delegate void Done();

        public ServerClock(long timestamp, Tick tick = null, Done done = null)
        {
            this.serverTimestamp = timestamp;
            if(tick != null)
                this.listTick.Add(tick);
            if(done != null)
                this.listDone.Add(done);
        }

        public void Register(Tick tick = null, Done done = null)
        {
            // No duplicate check, so the same delegate added twice runs twice.
            if(tick != null)
                this.listTick.Add(tick);
            if(done != null)
                this.listDone.Add(done);
        }
    }

    static List<ServerClock> listClock = new List<ServerClock>();

    public bool StartClock(ServerClock clock)
    {
        if(TimeManager.listClock.Contains(clock))
            return false;
        TimeManager.listClock.Add(clock);
        return true;
    }

    public bool StopClock(ServerClock clock)
    {
        foreach(var it in TimeManager.listClock)
        {
            if(it == clock)
            {
                TimeManager.listClock.Remove(clock);
                return true;
            }
        }
        return false;
    }

    // sync server time

    static long serverTimestamp;
    static long clientTimestamp;

    public void SyncServerTime(System.Action<float> callback = null)
    {
        NetManager.RevCallBackWithPacket requestBack = (Packet p) =>
        {
            var res = p.data as rennotia.Heartbeat_Res;
            serverTimestamp = res.serverTime;
            // The heartbeat echoes back the client's realtimeSinceStartup, so interval is the
            // round trip in seconds.
            float interval = Time.realtimeSinceStartup - res.clientTime;
            Debug.Log("SyncServerTime : net interval : " + interval);
            // Half the round trip is added in milliseconds: a 0.2-second interval adds 100.
            serverTimestamp = serverTimestamp + (long)((interval / 2f) * 1000.0f);
            Debug.Log("SyncServerTime : new server time : " + serverTimestamp);
            // Taken at the same moment as the corrected server time, so elapsed time is measured
            // from here.
            clientTimestamp = ClientTickNow;
            if(callback != null)
                callback(p.TimeDelay);
        };
        NetSender.Instance.RequestHeartbeat(requestBack);
    }

    void Update()
    {
        for(var i = 0; i < listTimer.Count; i++)
        {
            var timer = listTimer[i];

            // Deprecated entries are removed first, and i is stepped back so the next entry is not
            // skipped.
            if(timer.isDeprecated)
            {
                listTimer.RemoveAt(i);
                i--;
                continue;
            }

            var passed = (ClientTickNow - timer.startTime) / 1e7f;
            // Done fires once, on the first frame after continueTime is exceeded; the timer is
            // removed on the next frame.
            if(passed > timer.continueTime)
            {
                // done

                timer.isDeprecated = true;
                foreach(var done in timer.listDone)
                    if(done != null)
                        done();
            }
            else
            {
                // With continueTime 3, a previous passedTime of 1.0 and a current passed of 1.2,
                // ticks receive remain 1.8, passed 1.2 and delta 0.2.
                var delta = passed - timer.passedTime;
                timer.passedTime = passed;
                var remain = timer.continueTime - timer.passedTime;
                // tick
                foreach(var tick in timer.listTick)
                    if(tick != null && timer != null)
                        tick(remain, timer.passedTime, (float)delta);
            }
        }

        for(var i = 0; i < listClock.Count; i++)
        {
            var clock = listClock[i];

            if(clock.isDeprecated)
            {
                listClock.RemoveAt(i);
                i--;
                continue;
            }

            // Seconds of client time since the last sync.
            var serverElapsed = (ClientTickNow - clientTimestamp) / 1e7f;
            // A clock set 60000 ms after the synced server time, checked 15 seconds after the
            // sync, has 45 seconds remaining.
            var serverRemain = (clock.serverTimestamp - serverTimestamp) / 1000.0f - serverElapsed;
            if(serverRemain < 0)
            {
                // done
                clock.isDeprecated = true;
                foreach(var done in clock.listDone)
                    if(done != null)
                        done();
            }
            else
            {
                // tick
                foreach(var tick in clock.listTick)
                    if(tick != null)
                        tick(serverRemain);
            }
        }
    }

    static bool singleton;
    static TimeManager instance;
}
