using UnityEngine;
using System.Collections;

namespace Utils
{
public class ClientLog
{
	public string eventName;
	// 为了及时性
	public Hashtable hints = new Hashtable();
	
	// 单例
	static public ClientLog GetInstance() {
		if (_instance == null)
			_instance = new ClientLog();
		return _instance;
	}

	private ClientLog() {
	}

	private static ClientLog _instance = null;

}

#if ENABLE_LUA
[SLua.CustomLuaClassAttribute]
#endif
public static class ClientLogger {
	public static void newlog(string eventName) {
		var clientLog = ClientLog.GetInstance();
		if (clientLog == null)
			return;
		else {
			clientLog.eventName = eventName;
			clientLog.hints.Clear();
		}
	}
	
	public static void appendKV(string key, string value) {
		var clientLog = ClientLog.GetInstance();
		if (clientLog == null)
			return;
		else {
			clientLog.hints.Add(key, value);
		}
	}
	
	// send
	public static void sendLog() {
		var clientLog = ClientLog.GetInstance();
		if (clientLog == null)
			return;
		else {
            GameObject.Find("/Platform").gameObject.GetComponent<Platform.PlatformHelper>().RecordEvent(clientLog.eventName, clientLog.hints);
		}
	}

	//启动入口
	public static void updateStart()
	{
		newlog("updateresstart");
		sendLog();
	}

	//启动入口
	public static void acceptResUpdate()
	{
		newlog("acceptResupdate");
		sendLog();
	}
	
	//更新结束的出入口（egam_DownloadAll-Complete）
	public static void updateCompleted()
	{
		newlog ("updaterescompleted");
		sendLog();
	}

	//玩家的选择
	public static void updateConfirm(bool operation)
	{
		newlog("updateconfirm");
		appendKV("operation", operation?"1":"0");
		sendLog ();
	}
	
	// 开始游戏
	public static void StartGameLog()
	{
		newlog ("startgame");
		sendLog();
    }

    // Lua环境初始化
    public static void LuaInitLog()
    {
        newlog("luainit");
        sendLog();
    }

    // 解压begin_filelist.txt结束
    public static void ServerListLog()
    {
        newlog("serverlistzipend");
        sendLog();
    }

	//应用资源解压
	public static void AppResEnd()
	{
		newlog("appresend");
		sendLog();
	}

	//应用资源判定
	public static void AppResOk()
	{
		newlog("appresok");
		sendLog();
	}

    // Lua资源判定
    public static void GameAppResOk()
    {
        newlog("gameappresok");
        sendLog();
    }

    // tmp/lua/lua_files.zip
	public static void LuaZipEndOne() 
	{
		newlog("luazipend1");
		sendLog();
	}

	// dump/lua/lua_files.zip
	public static void LuaZipEndTwo() 
	{
		newlog("luazipend2");
		sendLog();
	}

	// apf/lua/lua_files.zip
	public static void LuaZipEndThree() 
	{
		newlog("luazipend3");
		sendLog();
	}
}
}
