/*
 * Holds build-wide settings as statics: feature switches, the active output platform and language,
 * and per-platform values for login host, channel, versions, package id, display name and
 * analytics id. Nearly every property switches on outputPlatform, so that one field decides what
 * each of them returns. AndroidBundleVersionName derives its text from AndroidBundleVersionCode.
 * LOGIN_SERVER_IP defers to OuterServerIP unless an environment variable overrides it. GameChannel
 * reaches into ThirdSDKManager, so the SDK agent must be set up before it is read.
 */
using UnityEngine;

public class GameDefines
{
   public const int LOGIN_SERVER_PORT = 50000;

   public static string UserAccount;

   public static int bmDataVersion = 1;

   /// <summary>
   /// The environment variable is read on every access, so a change to it takes effect on the next
   /// read.
   /// </summary>
   public static string LOGIN_SERVER_IP
   {
      get
      {
         // The environment variable LOGIN_SERVER_IP, when set, points the login at another host.
         string ip = System.Environment.GetEnvironmentVariable("LOGIN_SERVER_IP");
         // An unset variable and an empty one both fall back to the per-platform host.
         return string.IsNullOrEmpty(ip) ? OuterServerIP : ip;
      }
   }

   /// <summary>
   /// Plain mutable statics that other code reads at run time; a change affects every later read
   /// and sends no notification.
   /// </summary>
   public static bool isShowNPCUnit = false;

   public static bool isShowNPCFowSystem = false;

   public static bool isDebugSocket = false;

   public static bool isShowBattleCamereAnim = false;

   public static bool isEnableGuide = true;

   public static bool isTriggeredGuide = true;

   public static bool isEnableFirstBattle = false;

   public static bool isEnableBaseAnimation = false;

   public static bool isShowLoginNotice = true;

   public static bool isOverrideSceneWord = true;

   public static bool isUseAssetBundle = true;

   public static bool isUseForTestTD = false;

   public static bool isTestBuyDiamond = false;

   private static bool _isUseObb = false;


   /// <summary>
   /// Every per-platform switch below reads this, so changing it at run time changes the login
   /// host, channel, versions and ids returned from then on.
   /// </summary>
   public static EOutputPlatform outputPlatform = EOutputPlatform.BeldalioAndroid;

   /// <summary>
   /// Backing field of GameLanguage; the field and the property read and write the same value.
   /// </summary>
   public static ELanguage gameLanguage = ELanguage.Ru;


   /// <summary>
   /// Asset bundles take precedence: while isUseAssetBundle is true, as it is initially, this
   /// returns false whatever _isUseObb holds. Otherwise three things must all hold: the flag, an
   /// Android runtime, and the BeldalioAndroid target.
   /// </summary>
   public static bool isUseObb
   {
      get
      {
         bool isOnMobile = false;
         if (isUseAssetBundle)
         {
            return false;
         }
         if (Application.platform == RuntimePlatform.Android)
         {
            isOnMobile = true;
         }
         return _isUseObb && isOnMobile && outputPlatform == EOutputPlatform.BeldalioAndroid;
      }
   }

   private static string OuterServerIP
   {
      get
      {
         // Unlisted targets share the BeldalioAndroid host through the default branch.
         switch (outputPlatform)
         {
            case EOutputPlatform.MinolorAndroid:
               return "login1.publisher.example";
            case EOutputPlatform.MinolorAndroidTencent:
            case EOutputPlatform.MinolorIOS:
               return "login2.publisher.example";
            case EOutputPlatform.MinolorIOSAppstore:
               return "login3.publisher.example";
            case EOutputPlatform.BradeniaIOS:
            case EOutputPlatform.BradeniaAndroid:
               return "203.0.113.10";
            case EOutputPlatform.BeldalioAndroid:
               return "login.game.example";
            default:
               return "login.game.example";
         }

      }
   }

   public static string PayNotifyServer
   {
      get
      {
         // PAY_SERVER_IP starts empty, so this returns an empty string until some caller assigns
         // it.
         return PAY_SERVER_IP;
      }
   }

   public static string PAY_SERVER_IP = string.Empty;

   public static ELanguage GameLanguage
   {
      get
      {
         return GameDefines.gameLanguage;
      }
      set
      {
         GameDefines.gameLanguage = value;
      }
   }

   public static string GameChannel
   {
      get
      {
         // Gives a channel id per target; the Minolor targets ask the SDK agent and keep "ios" as
         // the fallback, even on the Android targets.
         switch (outputPlatform)
         {
            case EOutputPlatform.Windows:
               return "windows";
            case EOutputPlatform.MinolorAndroid:
            case EOutputPlatform.MinolorAndroidTencent:
               // The as-cast yields null for any other agent type, which leaves the fallback value
               // in place.
               var minolorAndroidSDKAgent = ThirdSDKManager.Instance.currSDKAgent as MinoLorSDKAndroidAgent;
               string channel = "ios";
               if (minolorAndroidSDKAgent != null)
               {
                  channel = minolorAndroidSDKAgent.GetChannelID();
               }
               return channel;
            case EOutputPlatform.MinolorIOS:
            case EOutputPlatform.MinolorIOSAppstore:
               var minolorIOSSDKAgent = ThirdSDKManager.Instance.currSDKAgent as MinoLorSDKIOSAgent;
               // Switch sections share one scope, so this reuses the channel variable declared in
               // the section above instead of declaring a new one.
               channel = "ios";
               if (minolorIOSSDKAgent != null)
               {
                  channel = minolorIOSSDKAgent.GetChannelID();
               }
               return channel;
            case EOutputPlatform.BradeniaIOS:
               return "bradenia";
            case EOutputPlatform.BradeniaAndroid:
               return "bradenia";
            case EOutputPlatform.MinolorAndroidTest:
               return "gfan";
            case EOutputPlatform.BeldalioAndroid:
               // The current agent must be a GooglePlayBeldalio: any other type makes the cast
               // throw, and a null agent throws when GetChannel is called.
               return ((GooglePlayBeldalio)ThirdSDKManager.Instance.currSDKAgent).GetChannel();
            default:
               return "gfan";
         }
      }
   }

   public static string GameVersion
   {
      get
      {
         string gameVersion = "1.0.0";
         // Only BeldalioAndroid differs; every other target, listed or not, gets 1.0.0.
         switch (outputPlatform)
         {
            case EOutputPlatform.Windows:
               return "1.0.0";
            case EOutputPlatform.MinolorAndroid:
            case EOutputPlatform.MinolorAndroidTencent:
               return "1.0.0";//1.0.0
            case EOutputPlatform.MinolorIOS:
               return "1.0.0";//1.0.0
            case EOutputPlatform.MinolorIOSAppstore:
               return "1.0.0";//1.0.0
            case EOutputPlatform.BradeniaAndroid:
               return "1.0.0";//1.0.0
            case EOutputPlatform.BradeniaIOS:
               return "1.0.0";//1.0.0
            case EOutputPlatform.MinolorAndroidTest:
               return "1.0.0";//1.0.0
            case EOutputPlatform.BeldalioAndroid:
               return "1.1.0";
            default:
               return gameVersion;
         }
      }
   }

   public static string BundleVersion
   {
      get
      {
         string bundleVersion = "1.0.2";
         // Values differ from GameVersion per target; for BeldalioAndroid the digits match
         // AndroidBundleVersionCode, 131 and 1.3.1.
         switch (outputPlatform)
         {
            case EOutputPlatform.Windows:
               return "1.0.2";
            case EOutputPlatform.MinolorAndroid:
            case EOutputPlatform.MinolorAndroidTencent:
               return "1.0.4";//1.0.4
            case EOutputPlatform.MinolorIOS:
               return "1.0.3";//1.0.3
            case EOutputPlatform.MinolorIOSAppstore:
               return "1.0.6";//修改需求2015.08.26
            case EOutputPlatform.MinolorAndroidTest:
               return "1.0.2";//1.0.2
            case EOutputPlatform.BradeniaAndroid:
               return "1.0.0";//1.0.0
            case EOutputPlatform.BradeniaIOS:
               return "1.0.0";//1.0.0
            case EOutputPlatform.BeldalioAndroid:
               return "1.3.1";
            default:
               return bundleVersion;
         }
      }
   }

   /// <summary>
   /// android 版本号 
   /// android打包时因androidmanifest配置不支持字母，而这里发布需要android渠道，则添加此变量以度使用
   /// </summary>
   public static int AndroidBundleVersionCode
   {
      get
      {
         // Gives an integer code per Android target; unlisted targets, including non-Android ones,
         // get 103.
         switch (outputPlatform)
         {
            case EOutputPlatform.MinolorAndroid:
               return 104;
            case EOutputPlatform.MinolorAndroidTencent:
               return 103;
            case EOutputPlatform.BradeniaAndroid:
               return 103;
            case EOutputPlatform.BeldalioAndroid:
               return 131;
            default:
               return 103;
         }
      }
   }

   /// <summary>
   /// 公测渠道
   /// android版本显示名称 如  1. 0. 3
   /// </summary>
   public static string AndroidBundleVersionName
   {
      get
      {
         System.Text.StringBuilder builder = new System.Text.StringBuilder(string.Empty);
         char[] parts = AndroidBundleVersionCode.ToString().ToCharArray();
         for (int i = 0; i < parts.Length; i++)
         {
            if (i < parts.Length - 1)
            {
               // A char plus a string concatenates as text, so '1' + "." appends "1."; the last
               // digit gets no trailing dot.
               builder.Append(parts[i] + ".");
            }
            else
            {
               builder.Append(parts[i]);
            }
         }
         return builder.ToString();
      }
   }

   public static string bundleIdentifier
   {
      get
      {
         // Windows and MinolorAndroidTest return an empty id; unlisted targets get a default that
         // differs from every listed one.
         switch (outputPlatform)
         {
            case EOutputPlatform.Windows:
               return string.Empty;
            case EOutputPlatform.BradeniaAndroid:
               return "com.example.conquest";
            case EOutputPlatform.BradeniaIOS:
               return "com.example.conquest";
            case EOutputPlatform.MinolorAndroid:
               return "com.example.zdfb.zq";
            case EOutputPlatform.MinolorAndroidTencent:
               return "com.example.tmgp.rxtkfb";
            case EOutputPlatform.MinolorAndroidTest:
               return string.Empty;
            case EOutputPlatform.MinolorIOS:
               return "com.example.zdfb.gw";
            case EOutputPlatform.MinolorIOSAppstore:
               return "com.example.zdfb.appstore";
            case EOutputPlatform.BeldalioAndroid:
               return "com.example.game.suddenstrike.publisher";
            default:
               return "com.example.game.suddenstrike";
         }
      }
   }

   public static string GameName
   {
      get
      {
         // Gives a display name per target; unlisted targets get an empty string.
         switch (outputPlatform)
         {
            case EOutputPlatform.Windows:
               return "红警风暴";
            case EOutputPlatform.BradeniaAndroid:
               return "War1941";
            case EOutputPlatform.BradeniaIOS:
               return "War1941";
            case EOutputPlatform.MinolorAndroid:
               return "武装突袭";//武装突袭
            case EOutputPlatform.MinolorAndroidTencent:
               return "红警风暴";
            case EOutputPlatform.MinolorAndroidTest:
               return "红警风暴";
            case EOutputPlatform.MinolorIOS:
               return "红警风暴";
            case EOutputPlatform.MinolorIOSAppstore:
               return "红警风暴3D";
            case EOutputPlatform.BeldalioAndroid:
               return "General Commander 1941";
            default:
               return string.Empty;
         }
      }
   }

   public static string GameTDAppId
   {
      get
      {
         string appId = "YOUR_TALKINGDATA_APP_ID";
         // Every listed target except BeldalioAndroid returns the shared appId; unlisted targets
         // get an empty string rather than appId.
         switch (outputPlatform)
         {
            case EOutputPlatform.Windows:
               return appId;
            case EOutputPlatform.BradeniaAndroid:
               return appId;
            case EOutputPlatform.BradeniaIOS:
               return appId;
            case EOutputPlatform.MinolorAndroid:
               return appId;
            case EOutputPlatform.MinolorAndroidTencent:
               return appId;
            case EOutputPlatform.MinolorAndroidTest:
               return appId;
            case EOutputPlatform.MinolorIOS:
            case EOutputPlatform.MinolorIOSAppstore:
               return appId;
            case EOutputPlatform.BeldalioAndroid:
               return "YOUR_GOOGLEPLAY_TALKINGDATA_APP_ID";
            default:
               return string.Empty;
         }
      }
   }

   public static int GooglePlayVersion
   {
      get
      {
         // Returns 3 for BeldalioAndroid and 2 for every other target.
         if (outputPlatform == EOutputPlatform.BeldalioAndroid)
         {
            return 3;
         }
         return 2;
      }
   }

   public static bool IsAppStorePlatform
   {
      get
      {
         // True only for the MinolorIOSAppstore target.
         if (outputPlatform == EOutputPlatform.MinolorIOSAppstore)
            return true;

         return false;
      }
   }
}
