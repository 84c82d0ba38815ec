/*
 * Loads and saves a Setparam as XML with XmlSerializer. Reading opens an existing file and throws
 * FileNotFoundException if it is missing. Writing creates the file or overwrites it.
 */
using System.IO;
using System.Xml.Serialization;

namespace STD_GUI_79G
{
    class XmlInitSet
    {
        public void readXmlInitfile(out Setparam cls, string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Setparam));
            using (FileStream fileStream = new FileStream(fileName, FileMode.Open))
            {
                cls = (Setparam)serializer.Deserialize(fileStream); //XML文字列から復元
            }
        }

        public void writeXmlInitfile(Setparam cls, string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Setparam));
            FileStream fileStream = new FileStream(fileName, FileMode.Create);
            serializer.Serialize(fileStream, cls); //XML文章とファイルへ出力した
            fileStream.Close();
        }
    }
}
