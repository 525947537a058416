/*
 * Loads the category list by XML deserialization of liveData.xml. AppConfig.BIN_PATH must be set
 * first, and a missing or malformed file throws.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace GetData
{
    /// <summary>
    /// 类目数据, read from liveData.xml in AppConfig.BIN_PATH
    /// </summary>
    public class liveData
    {
        public List<CategoryInfo> CatList { get; set; }

        public static liveData Load()
        {
            using (FileStream stream = File.OpenRead(Path.Combine(AppConfig.BIN_PATH, "liveData.xml")))
            {
                return (liveData)new XmlSerializer(typeof(liveData)).Deserialize(stream);
            }
        }
    }
}
