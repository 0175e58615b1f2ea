/*
 * Keeps display settings for 32 channels (alias, scale a, offset b, decimal places c and unit) in
 * static arrays shared with the forms, which show raw*a+b. Init loads them from
 * Config\JY_Param.xml under the application folder and, when that fails, fills defaults and writes
 * them back.
 */
using BrisaZo.Model;
using System;
using System.IO;
using System.Media;
using System.Xml;
using TracerX;
using BrisaZo.Util;

namespace BrisaZo.Common
{
    public class CParam
    {
        private static readonly Logger Log = Logger.GetLogger("CParam");
        public static string[] strParam = new string[32];
        public static double[] a = new double[32];
        public static double[] b = new double[32];
        public static int[] c = new int[32];
        public static string[] unit = new string[32];

        public static void Init()
        {
            // A load that failed midway leaves some entries from the file, but the default loop
            // then overwrites all 32.
            if (!getInfo())
            {
                //如果读不到配置文件，则使用默认配置文件
                for (int i = 0; i < 32; i++)
                {
                    // With defaults a=1.0, b=0 and c=3, a raw 1234 displays as "1234.000mA".
                    strParam[i] = "AI " + (i + 1).ToString() + "#";
                    a[i] = 1.0;
                    b[i] = 0;
                    c[i] = 3;
                    unit[i] = "mA";
                }
                //重新保存
                setInfo();
            }
        }

        public static bool getInfo()
        {
            using (Log.InfoCall("加载串口参数"))
            {
                try
                {
                    String xmlPath = AppDomain.CurrentDomain.BaseDirectory + @"Config\JY_Param.xml";
                    if (!File.Exists(xmlPath))
                        return false;
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external resources such as DTDs are not fetched during
                    // load.
                    doc.XmlResolver = null;
                    doc.Load(xmlPath);
                    //获取根节点
                    XmlNodeList parentNode = doc.SelectSingleNode("Param").ChildNodes;
                    // Children are read by position, not by name, and the count must be exactly
                    // 32; 31 or 33 returns false.
                    if (parentNode.Count != 32)
                    {
                        return false;
                    }
                    for (int i = 0; i < parentNode.Count; i++)
                    {
                        XmlNode node = parentNode[i];
                        // A missing attribute throws, which is caught and logged, giving false.
                        strParam[i] = node.Attributes["别名"].Value;
                        // Parsing uses the current culture, matching the ToString calls in setInfo
                        // on the same machine.
                        a[i] = Convert.ToDouble(node.Attributes["比例系数a"].Value);
                        b[i] = Convert.ToDouble(node.Attributes["线性系数b"].Value);
                        c[i] = Convert.ToInt16(node.Attributes["小数位数"].Value);
                        unit[i] = node.Attributes["单位"].Value;
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    CSysDebug.LogError("JY_Param读取失败：" + ex.Message);
                }
            }
            return false;
        }

        public static void setInfo()
        {
            try
            {
                //获取XML路径
                String xmlPath = AppDomain.CurrentDomain.BaseDirectory + @"Config\JY_Param.xml";

                //实例化对象并声明版本信息
                XmlDocument doc = new XmlDocument();
                // The whole file is rebuilt each time, with children named 通道1 to 通道32 in channel
                // order.
                XmlDeclaration declaration = doc.CreateXmlDeclaration("1.0", "GBK", null);
                doc.AppendChild(declaration);

                //创建根节点
                XmlElement root = doc.CreateElement("", "Param", "");
                doc.AppendChild(root);

                for (int i = 0; i < 32; i++)
                {
                    var str = "通道" + (i + 1);
                    XmlElement child = doc.CreateElement("", str, "");
                    //设置子节点属性值
                    child.SetAttribute("别名", strParam[i]);
                    child.SetAttribute("比例系数a", a[i].ToString());
                    child.SetAttribute("线性系数b", b[i].ToString());
                    child.SetAttribute("小数位数", c[i].ToString());
                    child.SetAttribute("单位", unit[i]);
                    //为根节点添加子元素
                    root.AppendChild(child);
                }
                // If the Config folder does not exist the save throws and only a log entry
                // results; the arrays keep their values.
                doc.Save(xmlPath);
                doc = null; //置空资源
            }
            catch (Exception ex)
            {
                CSysDebug.LogError("JY_Param.xml  保存数据文件失败：" + ex.Message);
            }
        }
    
}
}
