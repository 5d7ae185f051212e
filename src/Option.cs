/*
 * Holds the settings as four public struct groups, board, capture, search and display, and saves
 * them to or loads them from an XML file with XmlSerializer.
 */
using System.IO;
using System.Xml.Serialization;

namespace さめがめの解答
{
    /// <summary>
    /// オプションを管理する
    /// </summary>
    public class Option
    {
        public struct OpBoard
        {
            public int XSize;
            public int YSize;
            public int kind;
        }

        public struct OpCapture
        {
            public bool autoAdjust;
            public int waitTime;
            public int repeatKMeans;
        };

        public struct OpSearch
        {
            public int turnLimit;
            public int samplingNo;
            public int repeatNo;
            public int resetInterval;
            public int bonus;
            public double nRndM, nRndS;
        };

        public struct OpColor
        {
            public int R, G, B;
        }

        public struct OpDisplay
        {
            public int pieceSize;
            public bool withImage;
            public bool withEllipse;
            public OpColor backGround;
            public OpColor highlight;
        };

        public OpBoard board;
        public OpCapture capture;
        public OpSearch search;
        public OpDisplay display;

        /// <summary>
        /// オプションをファイルにXML形式で出力する
        /// </summary>
        /// <param name="file"></param>
        public void Save(string file)
        {
            using (FileStream fs = new FileStream(file, FileMode.Create))
            {
                // XmlSerializer writes the public fields of Option, including the fields of the
                // nested structs; FileMode.Create overwrites an existing file.
                XmlSerializer xs = new XmlSerializer(typeof(Option));
                xs.Serialize(fs, this);
            }
        }

        /// <summary>
        /// ファイルからオプションをXML形式で読み込む
        /// </summary>
        /// <param name="file"></param>
        public void Load(string file)
        {
            // The file is read into a new Option, and the four groups are then copied into this
            // instance, so existing references to it see the loaded values; FileMode.Open throws
            // if the file does not exist.
            Option op;
            using (FileStream fs = new FileStream(file, FileMode.Open))
            {
                XmlSerializer xs = new XmlSerializer(typeof(Option));
                op = (Option)xs.Deserialize(fs);
            }
            board = op.board;
            capture = op.capture;
            display = op.display;
            search = op.search;
        }
    }
}
