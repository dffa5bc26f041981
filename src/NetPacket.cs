/*
 * Sends game requests over HTTP and TCP and routes the replies. String-keyed sends go one of two
 * ways. Send puts them in one static queue, which the Request coroutine drains one at a time after
 * the first send starts it; AsyncSend gives each request its own AsyncRequest coroutine. Both
 * paths serialize the form, encrypt it, post it to host+key with up to six tries, and then hand
 * the reply to registered listeners and to ScriptState. Int16-keyed sends go straight to the
 * form's TcpSocketClient, and TcpSocketClient.Dispatch runs every LateUpdate on the persistent
 * singleton object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VeldaVelLogic;
using UnityEngine;

public class NetPacket : MonoBehaviour
{
    /// <summary>
    /// Holds the client from the most recent Connect call; each new connection overwrites it.
    /// </summary>
    public TcpSocketClient mSocketThread;//Tcp连接句柄

    private static NetPacket mInstance = null;
    /// <summary>
    /// Pending HTTP requests in send order. Only Request dequeues them, and a final failure clears
    /// everything left.
    /// </summary>
    private static QueueNetPacket queueNetPacket = new QueueNetPacket();
    /// <summary>
    /// Makes sure Request is started only once. It never becomes true again, so that one coroutine
    /// loops for the life of the singleton.
    /// </summary>
    private static bool firstRequest = true;
    /// <summary>
    /// HttpCallback writes this; AsyncRequest waits for each request's own reply instead.
    /// </summary>
    private static string responesText;
    
    /// <summary>
    /// One cached yield instruction reused by the 10 ms polling loop, so no new object is allocated
    /// each tick.
    /// </summary>
    private static WaitForSeconds waitForSeconds01 = new WaitForSeconds(0.01f);

    //http协议专题
    private static Dictionary<string, Action<string, string>> mDisPatchNetPackEvent = new Dictionary<string, Action<string, string>>();
    //tcp使用的分发事件
    public static Dictionary<Int16, Action<Int16, string>> mDisPatchTcpNetPackEvent = new Dictionary<Int16, Action<Int16, string>>();

    //加密异或
    private static List<string> mDescrptUrlList = new List<string>();
    /// <summary>
    /// Four bytes set by SetXorCode. While this is null, EncyptMsg leaves the data as it is.
    /// </summary>
    private static byte[] mXorCode;
    private static List<string> mCompressList = new List<string>();

    // instance protocol distributor
    public static NetPacket Instance 
    {
        get
        {
            if (mInstance == null)
            {
                // The object is created on first access and kept across scene loads, so coroutines
                // started on it and the LateUpdate dispatch survive level changes.
                GameObject obj = new GameObject("NetPacketDistributor");
                DontDestroyOnLoad(obj);
                mInstance = obj.AddComponent<NetPacket>();
                obj.AddComponent<MainThreadAction>();
            }
            return mInstance;
        }
    }
   
    /// <summary>
    ///  gamemainloop LateUpdate
    /// </summary>
    protected void LateUpdate()
    {
        // Runs once per frame on the main thread, after all Update calls.
        TcpSocketClient.Dispatch();
    }

    private void OnDestroy()
    {
        // Closes every socket when the singleton object is destroyed; ExitCloseAll does the same
        // on demand.
        TcpSocketClient.CloseAll();
    }

    public static void ExitCloseAll()
    {
        TcpSocketClient.CloseAll();
    }

    public static TcpSocketClient Connect(string address, int port)
    {
        // An empty address or a port of zero or less returns null without connecting, so callers
        // must check the result.
        if (string.IsNullOrEmpty(address) || port <= 0)
        {
            GTDebug.LogError("NetPacket:Connect parameter error!");
            return null;
        }

        // The Instance getter never returns null, so this always connects and stores the new
        // client in mSocketThread before returning it.
        return Instance == null ? null : Instance.mSocketThread = TcpSocketClient.ToConnect(address, port);
    }

    public static SockForm CreateForm(string host)
    {
        return CreateForm(host, null);
    }

    public static SockForm CreateForm(string host, string value)
    {
        SockForm wwwData = null;
        // A null or empty value gives a blank form; otherwise LitJson maps the JSON onto the
        // SockForm fields.
        if (string.IsNullOrEmpty(value))
        {
            wwwData = new SockForm();
        }
        else
        {
            wwwData = LitJson.JsonMapper.ToObject<SockForm>(value);
        }

        // The host is set after mapping, so it overwrites any host given in the JSON. Request and
        // AsyncRequest put it in front of the key to build the URL.
        wwwData.host = host;
        return wwwData;
    }


    public static SockForm CreateForm(TcpSocketClient thread, string value)
    {
        SockForm wwwData;
        if (string.IsNullOrEmpty(value))
        {
            wwwData = new SockForm();
        }
        else
        {
            wwwData = LitJson.JsonMapper.ToObject<SockForm>(value);
        }

        // The socket is bound here, and the Int16 Send requires it.
        wwwData.thread = thread;
        return wwwData;
    }

    public static void Send(Int16 key, SockForm data)
    {
        Send(key, data, false);
    }

    /// <summary>
    /// slient has no effect on the TCP path. The form's JSON goes straight to its socket with no
    /// queue, mask or retry.
    /// </summary>
    public static void Send(Int16 key, SockForm data, bool slient)
    {
        if (data == null)
        {
            throw new Exception("NetPacket:Send SockForm is null");
        }

        TcpSocketClient thread = data.thread;
        if (thread == null)
        {
            throw new Exception("NetPacket:Send SocketThread is null");
        }

        thread.Send(key, data.ToJson());
    }

    public static void Send(string key, SockForm data)
    {
        Send(key, data, false, 0);
    }

    public static void Send(string key, SockForm data, int encryptionType)
    {
        Send(key, data, false, encryptionType);
    }

    public static void Send(string key, SockForm data, bool slient, int encryptionType)
    {
        if (string.IsNullOrEmpty(key))
        {
            throw new Exception("NetPacket:Send key is null");
        }

        if (data == null)
        {
            throw new Exception("NetPacket:Send WWWData is null");
        }

        // Silent calls skip only the load mask. The net mask is always locked with 60000 and is
        // released by Request after the reply or after the last retry.
        if (!slient)
        {
            UILoadMask.instance.Lock(60000);
        }
        UINetMask.instance.Lock(60000);


        // Later sends only enqueue, and the running Request loop picks them up in order, so
        // replies are handled in send order.
        queueNetPacket.Enqueue(new QueueNetPacket.KeyData(key, data, slient, encryptionType));

        if (firstRequest)
        {
            firstRequest = false;
            Instance.StartCoroutine(Request());
        }
    }
    
    public static void AsyncSend(string key, SockForm data,  bool slient, int encryptionType)
    {
        if (string.IsNullOrEmpty(key))
        {
            throw new Exception("NetPacket:Send key is null");
        }
        if (data == null)
        {
            throw new Exception("NetPacket:Send WWWData is null");
        }
        if (!slient)
        {
            UILoadMask.instance.Lock(60000);
        }
        UINetMask.instance.Lock(60000);
        // Unlike Send, each call gets its own coroutine and does not wait behind queued requests.
        Instance.StartCoroutine(AsyncRequest(key,data,slient,encryptionType));
    }

    private static IEnumerator AsyncRequest(string key, SockForm  data,  bool  slient, int  encryptionType)
    {
        // The form is serialized before the first yield, so changes made to it after AsyncSend
        // returns are not sent.
        string json = data.ToJson();
        yield return null;
        byte[] jb = System.Text.Encoding.UTF8.GetBytes(json);
        try
        {
            // Types 1 and 0 both go through AESEncrypt with that type; any other value sends the
            // plain UTF-8 JSON.
            if (encryptionType == 1)
            {
                string crypttext = RSANet.AESEncrypt(json, encryptionType);
                jb = System.Text.Encoding.UTF8.GetBytes(crypttext);
            }
            else if (encryptionType == 0)
            {
                string crypttext = RSANet.AESEncrypt(json, encryptionType);
                jb = System.Text.Encoding.UTF8.GetBytes(crypttext);
            }

        }
        catch (Exception)
        {
            throw;
        }
        EncyptMsg(key, ref jb);
        // Up to six attempts, each waiting up to 10 s for a reply and then 5 s after a failure, so
        // a server that never answers ends the loop after about 6×15 = 90 s.
        byte count = 6;
        string text = null;
        while (count > 0)
        {
            // Each request waits for its own reply.
            string reply = null;
            AsyncHttpHelper.HttpPost(string.Format("{0}{1}", data.host, key), jb,
                NeedCompress(key),
                t => reply = t);
            bool waitResult = true;
            // realtimeSinceStartup is used so the 10 s timeout does not depend on Time.timeScale.
            float beginWaitTime = Time.realtimeSinceStartup;
            while (waitResult && Time.realtimeSinceStartup - beginWaitTime < 10)
            {
                yield return waitForSeconds01; //等待0.01s来调用
                if (!String.IsNullOrEmpty(reply))
                {
                    text = reply;
                    waitResult = false;
                }
            }
            // A null or empty reply, or one equal to any of the three listed codes, counts as a
            // failed attempt. SetLoadStatus(true) tells Lua that a retry is under way.
            if (text == null ||
				text == string.Empty ||
				text.Trim().Equals("-100".Trim()) ||
				text.Trim().Equals("-200".Trim()) ||
				text.Trim().Equals("-300".Trim()))
            {
                count--;
                print("服务器重连 次数=" + (6 - count) +" "+DateTime.Now);
                ScriptState.Instance.GetLuaFunction("SetLoadStatus").call(true);
                yield return new WaitForSeconds(5);
            }
            else
            {
                // Setting count to zero ends the loop on the first good reply.
                count = 0;
                ScriptState.Instance.GetLuaFunction("SetLoadStatus").call(false);
            }
        }
        // Both masks are released whatever the outcome, matching the locks taken in AsyncSend.
        if (!slient) { UILoadMask.instance.UnLock(); }
        UINetMask.instance.UnLock();
        if (text == null ||
			text == string.Empty ||
            text.Trim().Equals("-100".Trim()) ||
			text.Trim().Equals("-200".Trim()) ||
			text.Trim().Equals("-300".Trim()))
        {
            // On final failure NET_ERROR is fired; the requests queued by Send are left alone.
            ScriptState.Instance.GetLuaFunction("SetLoadStatus").call(false);
            ScriptState.Instance.FireEvent(ScriptState.ID.NET_ERROR, "log服务器连接失败！");
            GTDebug.LogError("log服务器连接失败！all" + text + " " + key);
        }
        else
        {
            ScriptState.Instance.GetLuaFunction("SetLoadStatus").call(false);
            //处理收取广播事件
            if (mDisPatchNetPackEvent.ContainsKey(key))
            {
                // Only the C# listeners get decrypted text; ScriptState receives the raw reply
                // together with the encryption type.
                string _msg = RSANet.AESDecrypt(text, encryptionType);
                mDisPatchNetPackEvent[key](key, _msg);
            }
            ScriptState.Instance.DisPatchNetPack(key, text, encryptionType);
        }
    }

    public static void HttpCallback(string text)
    {
        // Only stores the reply.
        responesText = text;
    }

    /// <summary>
    /// Waits the given number of seconds, then calls the static Connect. Start it with
    /// StartCoroutine.
    /// </summary>
    public IEnumerator Connect(float seconds, string address, int port)
    {
        yield return new WaitForSeconds(seconds);
        Debug.LogFormat("Connect address={0} port={1}", address, port);
        Connect(address, port);
    }

    /// <summary>
    /// Ends only when a request throws, and the next Send starts it again. While the queue is
    /// empty it yields until the end of the frame; otherwise it handles one request fully, retries
    /// included, before dequeuing the next.
    /// </summary>
    protected static IEnumerator Request()
    {
        try
        {
        while (true)
        {
            if (queueNetPacket.Count() > 0)
            {
                QueueNetPacket.KeyData keyData = queueNetPacket.Dequeue();
                string key = keyData.key;
                SockForm data = keyData.data;
                bool slient = keyData.slient;
                int encryptionType = keyData.encryptionType;

                string json = data.ToJson();
                byte[] jb = System.Text.Encoding.UTF8.GetBytes(json);
                try
                {
                    if (encryptionType == 1)
                    {
                        string crypttext = RSANet.AESEncrypt(json, encryptionType);
                        jb = System.Text.Encoding.UTF8.GetBytes(crypttext);
                    }
                    else if (encryptionType == 0)
                    {
                        string crypttext = RSANet.AESEncrypt(json, encryptionType);
                        jb = System.Text.Encoding.UTF8.GetBytes(crypttext);
                    }

                }
                catch (Exception)
                {
                    throw;
                }
                EncyptMsg(key, ref jb);

						byte count = 6;
						string text = null;
						while (count > 0)
						{
							// HttpHelper.HttpPost returns the reply as its value, so there is no
							// polling step here. Six failures add 6×5 = 30 s of waiting on top of
							// the post time.
							text = HttpHelper.HttpPost(string.Format("{0}{1}", data.host, key), jb,
                                NeedCompress(key));
                            if (text == null ||
								text == string.Empty ||
								text.Trim().Equals("-100".Trim()) ||
								text.Trim().Equals("-200".Trim()) ||
								text.Trim().Equals("-300".Trim()))
							{
								count--;
								print("服务器重连 次数=" + (6 - count) +" "+DateTime.Now);
								ScriptState.Instance.GetLuaFunction("SetLoadStatus").call(true);
								yield return new WaitForSeconds(5);
							}
							else
							{
								count = 0;
                            ScriptState.Instance.GetLuaFunction("SetLoadStatus").call(false);
                            }
						}
                if (!slient) { UILoadMask.instance.UnLock();}
                    UINetMask.instance.UnLock();
						if (text == null ||
							text == string.Empty ||
							text.Trim().Equals("-100".Trim()) ||
							text.Trim().Equals("-200".Trim()) ||
							text.Trim().Equals("-300".Trim()))
						{
							// Clearing here drops every request queued behind the failed one; the
							// loop keeps running for later sends.
							queueNetPacket.Clear();
							ScriptState.Instance.GetLuaFunction("SetLoadStatus").call(false);
                            ScriptState.Instance.FireEvent(ScriptState.ID.NET_ERROR,"log服务器连接失败！");
							GTDebug.LogError("log服务器连接失败！all"+ text +" "+ key);
						}
						else
						{
							ScriptState.Instance.GetLuaFunction("SetLoadStatus").call(false);
                            //处理收取广播事件
                            if (mDisPatchNetPackEvent.ContainsKey(key))
                            {
                                string _msg = RSANet.AESDecrypt(text, encryptionType);
                                mDisPatchNetPackEvent[key](key, _msg);
                            }
                            ScriptState.Instance.DisPatchNetPack(key, text,encryptionType);
						}
            }
            else
            {
                yield return new WaitForEndOfFrame();
            }
        }
        }
        finally { firstRequest = true; }
    }

    #region http协议相关
    /// <summary>
    /// Adding to a key that already has a listener chains another handler, so all of them fire.
    /// Always returns false.
    /// </summary>
    public static bool AddPackEvent(string id, Action<string, string> e)
    {
        if (mDisPatchNetPackEvent.ContainsKey(id))
        {
            mDisPatchNetPackEvent[id] += e;
        }
        else
        {
            mDisPatchNetPackEvent[id] = e;
        }
        return false;
    }
    public static bool RemovePackEvent(string id, Action<string, string> e)
    {
        // The key is removed once no handler remains, so the ContainsKey check on the reply path
        // stays accurate.
        if (mDisPatchNetPackEvent.ContainsKey(id))
        {
            mDisPatchNetPackEvent[id] -= e;
            if (mDisPatchNetPackEvent[id] == null)
            {
                mDisPatchNetPackEvent.Remove(id);
            }
        }
        return false;
    }
    #endregion

    #region tcp socket相关
    //**-----------tcp调用-----------
    public static bool AddTcpPackEvent(Int16 id, Action<Int16, string> e)
    {
        // Chains handlers the same way as AddPackEvent, keyed by Int16 message id. Always returns
        // false.
        if (mDisPatchTcpNetPackEvent.ContainsKey(id))
        {
            mDisPatchTcpNetPackEvent[id] += e;
        }
        else
        {
            mDisPatchTcpNetPackEvent[id] = e;
        }
        return false;
    }
    public static bool RemoveTcpPackEvent(Int16 id, Action<Int16, string> e)
    {
        if (mDisPatchTcpNetPackEvent.ContainsKey(id))
        {
            mDisPatchTcpNetPackEvent[id] -= e;
            if (mDisPatchTcpNetPackEvent[id] == null)
            {
                mDisPatchTcpNetPackEvent.Remove(id);
            }
        }
        return false;
    }

    #endregion

    //**-----------压缩相关-----------
    private static bool NeedCompress(string url)
    {
        // Exact, case-sensitive match of the request key against the list, checked on every post.
        for (var i = 0; i < mCompressList.Count; i++)
        {
            if (mCompressList[i].Equals(url))
            {
                return true;
            }
        }

        return false;
    }
    public static void AddDescrptUrlList(params string[] list)
    {
        // Duplicates are kept; one entry is enough for a match.
        mDescrptUrlList.AddRange(list);
    }

    public static void AddCompressList(params string[] list)
    {
        mCompressList.AddRange(list);
    }
    public static void SetXorCode(int val)
    {
        // Splits val high byte first: 0x01020304 gives {1,2,3,4}.
        byte b1 =(byte) ((val >> 24) & 0xFF);
        byte b2 = (byte)((val >> 16) & 0xFF);
        byte b3 = (byte)((val >> 8) & 0xFF);
        byte b4 = (byte)(val & 0xFF);
        mXorCode = new byte[] { b1, b2, b3, b4 };
    }

    static bool NeedEncyptMD5(string url)
    {
        for (var i = 0; i < mDescrptUrlList.Count; i++)
        {
            if (mDescrptUrlList[i].Equals(url))
            {
                return true;
            }
        }
        return false;
    }
    static void EncyptMsg(string key, ref byte[] bytes)
    {
        // Runs only for keys in mDescrptUrlList and only after SetXorCode. It appends the 16-byte
        // MD5 of the data, then XORs every byte, digest included, with mXorCode[i%4]; for example,
        // byte 5 uses mXorCode[1].
        if (!NeedEncyptMD5(key) || mXorCode==null)
        {
            return;
        }
        System.Security.Cryptography.MD5 md51 = new System.Security.Cryptography.MD5CryptoServiceProvider();
        byte[] md5Bytes = md51.ComputeHash(bytes);
        byte[] addmd5Bytes = new byte[md5Bytes.Length + bytes.Length];
        for (var i = 0; i < bytes.Length; i++)
        {
            addmd5Bytes[i] = bytes[i];
        }
        for (var i = 0; i < md5Bytes.Length; i++)
        {
            addmd5Bytes[bytes.Length + i] = md5Bytes[i];
        }
        // The array is replaced with a longer one, which is why bytes is passed by ref.
        bytes = addmd5Bytes;
        for (var i = 0; i < bytes.Length; i++)
        {
            bytes[i] = (byte)(bytes[i] ^ mXorCode[i%4]);
        }
    }

    public static string toString(object[] array)
    {
        // Null gives null. Each element is followed by a comma, so {1,2} gives "1,2," and an empty
        // array gives an empty string.
        if(array==null)
        {
            return null;
        }
        string text=string.Empty;
        for(int i=0;i<array.Length;i++)
        {
            text=text+array[i]+",";
        }
        return text;
    }

    public static string toString(byte[] array)
    {
        if(array==null)
        {
            return null;
        }
        string text=string.Empty;
        for(int i=0;i<array.Length;i++)
        {
            text=text+array[i]+",";
        }
        return text;
    }
}
