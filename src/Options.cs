/*
 * Holds the application's process-wide settings as static read-only properties. Some return fixed
 * web addresses written as literals. The others return values read once, when the type is
 * initialized, from the appSettings section of the application configuration. Mac is the
 * exception: on first read it asks WindowOp for the network adapter's MAC address and keeps the
 * result in a static field.
 */
using System;
using System.Configuration;

namespace FenleRex
{
    public class Options
    {
        /// <summary>
        /// Fixed address returned as a literal; unlike the configuration-backed properties it
        /// cannot be changed without rebuilding.
        /// </summary>
        public static string HomePage
        {
            get { return "http://info.portal.example/portal/public/index/setsession/"; }
        }
        /// <summary>
        /// 交易地址
        /// </summary>
        private static readonly string loginAdress = ConfigurationSettings.AppSettings["loginAdress"];
        /// <summary>
        /// Returns the value of the loginAdress key (spelled that way in the configuration file),
        /// or null when the key is absent.
        /// </summary>
        public static string LoginAddress
        {
            get { return loginAdress; }
        }
        public static string LoginData
        {
            get { return "http://info.portal.example/portal/public/index/channelmanagerdata"; }
        }
        public static string JudgeUrl
        {
            get { return "https://www.trade.example/etrading/cjh/login.js"; }
        }
        public static string Index
        {
            get { return "http://info.portal.example/portal/public/index/"; }
        }
        /// <summary>
        /// 主站
        /// </summary>
        public static string DCIndex
        {
            get { return "http://www.portal.example/home/"; }
        }
        /// <summary>
        /// 深证结算
        /// </summary>
        private static readonly string textszqd = System.Configuration.ConfigurationSettings.AppSettings["textszqd"];
        /// <summary>
        /// This property and the ones after it follow the same pattern: the backing field is filled
        /// from the key of the same lowercase name during type initialization, so later edits to
        /// the configuration file are not seen until the process restarts.
        /// </summary>
        public static string Textszqd
        {
            get { return textszqd; }
        }
        /// <summary>
        /// 服务机构
        /// </summary>
        private static readonly string textfzjg = System.Configuration.ConfigurationSettings.AppSettings["textfzjg"];
        public static string Textfzjg
        {
            get { return textfzjg; }
        }
        /// <summary>
        /// 交易编号
        /// </summary>
        private static readonly string textacc = System.Configuration.ConfigurationSettings.AppSettings["textacc"];
        public static string Textacc
        {
            get { return textacc; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        private static readonly string textpss = System.Configuration.ConfigurationSettings.AppSettings["textpss"];
        /// <summary>
        /// The password value comes from the plain appSettings entry just as the other keys do.
        /// </summary>
        public static string Textpss
        {
            get { return textpss; }
        }
        /// <summary>
        /// 公共访客
        /// </summary>
        private static readonly string comacc = System.Configuration.ConfigurationSettings.AppSettings["comacc"];
        public static string Comacc
        {
            get { return comacc; }
        }
        /// <summary>
        /// 公共密码
        /// </summary>
        private static readonly string compss = System.Configuration.ConfigurationSettings.AppSettings["compss"];
        public static string Compss
        {
            get { return compss; }
        }
        /// <summary>
        /// VIP
        /// </summary>
        private static readonly string vipacc = System.Configuration.ConfigurationSettings.AppSettings["vipacc"];
        public static string Vipacc
        {
            get { return vipacc; }
        }
        /// <summary>
        /// Vip密码
        /// </summary>
        private static readonly string vippss = System.Configuration.ConfigurationSettings.AppSettings["vippss"];
        public static string Vippss
        {
            get { return vippss; }
        }

        /// <summary>
        /// 版本检测地址
        /// </summary>
        private static readonly string versionadress = System.Configuration.ConfigurationSettings.AppSettings["versionadress"];
        /// <summary>
        /// Both version entries come from configuration like the keys above, so a missing key
        /// yields null rather than an empty string.
        /// </summary>
        public static string VersionAdress
        {
            get { return versionadress; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        private static readonly string version = System.Configuration.ConfigurationSettings.AppSettings["version"];
        public static string Version
        {
            get { return version; }
        }
        /// <summary>
        /// Lazily filled cache for Mac; it stays null until Mac is first read.
        /// </summary>
        private static string mac;
        public static string Mac
        {
            get {
                // GetNetCardMacAddress returns an empty string, not null, when no adapter
                // qualifies, so that result is cached too and the WMI query is not repeated.
                if (mac == null)
                    mac = WindowOp.GetNetCardMacAddress();

                return mac;
            }
        }

    }
}
