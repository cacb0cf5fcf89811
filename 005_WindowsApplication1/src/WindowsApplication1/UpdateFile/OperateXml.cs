/*
 * Loads one XML configuration document into memory and reads, edits, adds or removes attributes
 * and elements in it by XPath. Either constructor loads the file into cfgDoc, and RootKey must
 * then be set to the element path before the attribute methods are called. ReadValue finds that
 * element and stores it in the shared Elem field. EditValue, DelValue and AddValue call ReadValue
 * first and then act on that same Elem. Each operation catches its own exceptions and reports
 * through a bool result plus a message string, while the constructors let load errors propagate,
 * and all edits stay in the in-memory cfgDoc.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Xml.XPath;
using System.Reflection;

namespace WindowsApplication1.UpdateFile
{
    /// <summary>
    /// Selects which default configuration file the ConfigFileType constructor opens.
    /// </summary>
    public enum ConfigFileType
    {
        WebConfig, //web.config默认web站点配置文件
        AppConfig //app.config默认windows应用程序配置文件
    }

    public class OperateXml
    {

        //---------------------------操作xml的类-----------------------
        private string DocName = string.Empty;
        /// <summary>
        /// Backs RootKey, the XPath of the element the attribute methods work on; it starts empty,
        /// so it must be set before calling them.
        /// </summary>
        private string _RootKey = string.Empty;

        /// <summary>
        /// Public; every method below queries and edits this one loaded document.
        /// </summary>
        public XmlDocument cfgDoc = null;//XmlDocument对象
        /// <summary>
        /// Element last located by ReadValue, AddSection or DelSection; the attribute methods act
        /// on whatever ReadValue left here, so its value depends on the order of calls.
        /// </summary>
        public XmlElement Elem = null;//节点

        public OperateXml(ConfigFileType ConfigType)//web.config默认web站点配置文件
        {
            // WebConfig maps web.config through HttpContext.Current, so that branch needs a
            // current ASP.NET request.
            if (ConfigType == ConfigFileType.AppConfig)//如果是windows应用程序配置文件
            {
                // For AppConfig the name is the entry assembly name plus .exe.config, e.g. an
                // entry assembly named Tool gives Tool.exe.config, a relative name.
                DocName = Assembly.GetEntryAssembly().GetName().Name;
                DocName += ".exe.config";
            }
            else
                DocName = System.Web.HttpContext.Current.Server.MapPath("web.config");
            if (cfgDoc == null)
                cfgDoc = new XmlDocument();
            // Load throws on a missing or malformed file and nothing here catches it, so a failed
            // load ends construction.
            cfgDoc.Load(DocName);//加载xml文挡
        }

        public OperateXml(string Filename)
        {
            // Any XML file path or name is taken as given.
            DocName = Filename;
            if (cfgDoc == null)
                cfgDoc = new XmlDocument();
            cfgDoc.Load(DocName);//加载xml文挡
        }

       
        //属性
        public string RootKey
        {
            get
            {
                return _RootKey;
            }
            set
            {
                _RootKey = value;
            }
        }

        //读取节点值
        public bool ReadValue(string KeyName, out string KeyValueResultMsg)
        {
            try
            {
                // Takes the first node matching RootKey; a match that is not an element fails the
                // cast and is reported by the catch.
                Elem = (XmlElement)cfgDoc.SelectSingleNode(RootKey);//找到指定字段相关联的节点
                if (Elem == null)
                {
                    KeyValueResultMsg = "[" + RootKey + "]没有找到！";
                    return false;
                }
                KeyValueResultMsg = Elem.GetAttribute(KeyName);
                // Confirms the attribute exists by querying RootKey with a predicate on the value
                // just read, e.g. RootKey config/add, KeyName key and key="Url" give
                // config/add[@key="Url"]; an absent attribute matches nothing, so false is
                // returned, while on success the out text is the value itself.
                if (cfgDoc.SelectSingleNode(RootKey + "[@" + KeyName + "=\"" + KeyValueResultMsg + "\"]") == null)
                {
                    KeyValueResultMsg = RootKey + "[" + KeyName + "=\"" + KeyValueResultMsg + "\"]没有找到！";
                    return false;
                }
                else
                    return true;
            }
            catch
            {
                // Any exception, including an invalid XPath in RootKey, ends here.
                KeyValueResultMsg = "操作异常，获取" + RootKey + "[" + KeyName + "]值失败！";
                return false;
            }
        }

        //修改节点值
        public bool EditValue(string KeyName, string KeyValue, out string ResultMsg)
        {
            string _KeyValue = string.Empty;
            // ReadValue must succeed, which also leaves Elem on the target element; its failure
            // text is passed back unchanged as ResultMsg.
            if (ReadValue(KeyName, out _KeyValue))//如果存在KeyName
            {
                try
                {
                    Elem.SetAttribute(KeyName, KeyValue);//修改节点值
                    ResultMsg = "修改成功！";
                    return true;
                }
                catch
                {
                    ResultMsg = "在修改" + RootKey + "[" + KeyName + "=\"" + KeyValue + "\"]的时候出现错误！";
                    return false;
                }
            }
            else
            {
                ResultMsg = _KeyValue;
                return false;
            }
        }

        //删除节点结点KeyName值
        public bool DelValue(string KeyName, out string ResultMsg)
        {
            string _KeyValue = string.Empty;
            // Only an attribute that ReadValue finds is removed, and from the element ReadValue
            // stored in Elem.
            if (ReadValue(KeyName, out _KeyValue))//如果存在KeyName
            {
                try
                {
                    Elem.RemoveAttribute(KeyName);//删除name节点属性
                    ResultMsg = "删除成功！";
                    return true;
                }
                catch
                {
                    ResultMsg = "在删除" + RootKey + "[" + KeyName + "]的时候出现错误！";
                    return false;
                }
            }
            else//不存在KeyName
            {
                ResultMsg = _KeyValue;
                return false;
            }
        }

        //添加结点KeyName值
        public bool AddValue(string KeyName, string KeyValue, out string ResultMsg)
        {
            string _KeyValue = string.Empty;
            // Adding needs ReadValue to fail, which happens both when the attribute is missing and
            // when RootKey matches no element, hence the Elem check next.
            if (!ReadValue(KeyName, out _KeyValue))//如果不存在KeyName
            {
                try
                {
                    if (Elem == null)
                    {
                        ResultMsg = "不存在" + RootKey + "的全名节点！";
                        return false;
                    }
                    Elem.SetAttribute(KeyName, KeyValue);//修改节点值
                    ResultMsg = "添加成功！";
                    return true;
                }
                catch
                {
                    ResultMsg = "在添加" + RootKey + "[" + KeyName + "=\"" + KeyValue + "\"]的时候出现错误！";
                    return false;
                }
            }
            else//存在KeyName
            {
                // An existing attribute is refused whatever its value.
                ResultMsg = RootKey + "[" + KeyName + "]已经存在！";
                return false;
            }
        }

        //添加节点
        public bool AddSection(string ParentSectName, string SectName, out string ResultMsg)
        {
            XmlElement Elem1 = null, Elem2 = null;
            // An empty parent name is refused outright, so nothing can be added at document level.
            if (ParentSectName == "")//如果节点是配置文件头节点或父节点名不存在
            {
                ResultMsg = "配置文件已经存在根节点！";
                return false;
            }
            else
            {
                try
                {
                    Elem = (XmlElement)cfgDoc.SelectSingleNode(ParentSectName);//找到父节点
                    if (Elem == null)
                    {
                        ResultMsg = "节点：" + ParentSectName + "不存在！";
                        return false;
                    }
                    // The "//" test searches all descendants of the parent, so a SectName anywhere
                    // below it, not only a direct child, counts as existing.
                    Elem1 = (XmlElement)cfgDoc.SelectSingleNode(ParentSectName + "//" + SectName);//检测是否存在SectName节点
                    if (Elem1 == null)//如果不存在节点.则添加
                    {
                        // The new element is empty and becomes the parent's last child; Elem is
                        // left on the parent.
                        Elem2 = cfgDoc.CreateElement(SectName);//新建节点
                        Elem.AppendChild(Elem2);
                        ResultMsg = "添加成功！";
                        return true;
                    }
                    else//如果已经存在节点
                    {
                        ResultMsg = "节点：" + SectName + "已经存在！";
                        return false;
                    }
                }
                catch
                {
                    ResultMsg = "添加节点：" + SectName + "失败！";
                    return false;
                }
            }
        }

        //删除节点
        public bool DelSection(string SectionName, out string ResultMsg)
        {
            try
            {
                Elem = (XmlElement)cfgDoc.SelectSingleNode(SectionName);//找到指定节点
                if (Elem == null)//不存在相关节点
                {
                    ResultMsg = "节点：" + SectionName + "没有找到！";
                    return false;
                }
                Elem.ParentNode.RemoveChild(Elem);//删除节点
                // If the document's first child has no following sibling after the removal, the
                // element is appended back to the document itself and the call reports that the
                // root cannot be deleted.
                if (cfgDoc.FirstChild.NextSibling == null)
                {
                    cfgDoc.AppendChild(Elem);
                    ResultMsg = "根节点不能删除！";
                    return false;
                }
                ResultMsg = "节点：" + SectionName + "删除成功！";
                return true;
            }
            catch
            {
                ResultMsg = "节点：" + SectionName + "删除失败！";
                return false;
            }
        }

    }
}
