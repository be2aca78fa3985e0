using System.Text;
using System.Runtime.InteropServices;
namespace TmsConvertInterface.Class
{
    /// <summary>
    /// ini文件操作类
    /// </summary>
    class clsIniIO
    {
        /// <summary>
        /// 默认字符串缓充区大小
        /// </summary>
        public const uint DEFAULT_BUFFER_SIZE = 1024;

        /// <summary>
        /// 从配置文件的指定部分返回十进制整数值
        /// </summary>
        /// <param name="lpAppName">INI文件中的一个节名称</param>
        /// <param name="lpKeyName">要得到的那个值的配置项名称</param>
        /// <param name="nDefault">如果没有检索到所需值，则将此值作为默认值返回</param>
        /// <param name="lpFileName">配置文件（Win.ini,或应用程序初始化文件）的名字</param>
        /// <returns>如果函数成功，则返回值是大于等于0的，且为与在具体节下指定的Key对应的值。</returns>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);

        /// <summary>
        /// 读取参数值
        /// </summary>
        /// <param name="lpAppName">INI文件中的一个节名称</param>
        /// <param name="lpKeyName">要得到的那个值的配置项名称</param>
        /// <param name="lpDefault">如果没有检索到所需值，则将此值作为默认值返回</param>
        /// <param name="lpReturnedString">该指针型参数指向一个用来接收从配置文件中读取的值得缓冲区</param>
        /// <param name="nSize">缓冲区大小</param>
        /// <param name="lpFileName">配置文件（Win.ini,或应用程序初始化文件）的名字</param>
        /// <returns>返回写入到缓冲区的字符的个数</returns>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

        /// <summary>
        /// 将缓冲区的值写入到文件中
        /// </summary>
        /// <param name="lpAppName">INI文件中的一个节名称</param>
        /// <param name="lpKeyName">要得到的那个值的配置项名称</param>
        /// <param name="lpString">待写入到文件里的字符串</param>
        /// <param name="lpFileName">配置文件名（字符串中未包含文件路径，则Windows会在Windows目录下搜索给出的文件.如果该文件并不存在，函数将创建该文件）</param>
        /// <returns>是否写入成功</returns>
        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        private string m_FilePath;

        /// <summary>
        /// Maximum characters read by ReadString. Longer values are truncated to this size.
        /// </summary>
        private uint m_BufferSize = DEFAULT_BUFFER_SIZE;

        /// <summary>
        /// 创建一个操作ini文件的对象 如 clsIniIO iniFile=new clsIniIO("c:/dbset.ini");
        /// </summary>
        /// <param name="filePath">ini文件的完整名（包括路径）</param>
        public clsIniIO(string filePath)
        {
            m_FilePath = filePath;
        }

        /// <summary>
        /// 获取和设置当前ini文件的全路径和文件名
        /// </summary>
        public string FilePath
        {
            get { return m_FilePath; }
            set { m_FilePath = value; }
        }

        /// <summary>
        /// 获取和设置文件操作是要使用的缓冲区大小 * 必须大于0
        /// </summary>
        public uint BufferSize
        {
            set
            {
                // Zero is ignored, so the buffer always stays at least one character.
                if (value > 0 && value != m_BufferSize)
                {
                    m_BufferSize = value;
                }
            }
            get
            {
                return m_BufferSize;
            }
        }

        /// <summary>
        /// 从配置文件的指定部分返回十进制整数值
        /// </summary>
        /// <param name="section">ini文件中的一个节名称</param>
        /// <param name="key">要得到的那个值的配置项名称</param>
        /// <param name="def">如果没有检索到所需值，则将此值作为缺省值返回</param>
        /// <returns>如果函数成功，则返回值是大于等于0的，且为与在具体节下指定的Key对应的值。</returns>
        public int ReadInt(string section, string key, int def)
        {
            // Returns def when the key or file is missing. A value that starts with digits
            // followed by text yields the leading number.
            return GetPrivateProfileInt(section, key, def, m_FilePath);
        }

        /// <summary>
        /// 读取参数值
        /// </summary>
        /// <param name="section">ini文件中的一个节名称</param>
        /// <param name="key">要得到的那个值的配置项名称</param>
        /// <param name="def">如果没有检索到所需值，则将此值作为缺省值返回</param>
        /// <returns>如果成功，则返回检索到的字符串GetPrivateProfileString;否则返回def</returns>
        public string ReadString(string section, string key, string def)
        {
            StringBuilder _sb = new StringBuilder((int)m_BufferSize);

            // Returns def when the key is absent. The buffer includes the terminating null.
            GetPrivateProfileString(section, key, def, _sb, m_BufferSize, m_FilePath);

            return _sb.ToString();
        }

        /// <summary>
        /// 将缓冲区的值写入到文件中
        /// </summary>
        /// <param name="section">ini文件中的一个节名称</param>
        /// <param name="key">要得到的那个值的配置项名称</param>
        /// <param name="iVal">待写入到文件里的值</param>
        /// <returns>无返回值</returns>
        public void WriteInt(string section, string key, int iVal)
        {
            WritePrivateProfileString(section, key, iVal.ToString(), m_FilePath);
        }

        /// <summary>
        /// 将配置参数写到配置文件
        /// </summary>
        /// <param name="section">ini文件中的一个节名称</param>
        /// <param name="key">要得到的那个值的配置项名称</param>
        /// <param name="strVal">待写入到文件里的字符串</param>
        /// <returns>无返回值</returns>
        public void WriteString(string section, string key, string strVal)
        {
            WritePrivateProfileString(section, key, strVal, m_FilePath);
        }

        /// <summary>
        /// 删除指定的Key
        /// </summary>
        /// <param name="section">INI 文件中的段落名称</param> 
        /// <param name="key">INI 文件中的关键字</param>
        public void DelKey(string section, string key)
        {
            // Passing null as the value removes the key from the section.
            WritePrivateProfileString(section, key, null, m_FilePath);
        }


        public void DelSection(string section)
        {
            // Passing null as both key and value removes the whole section.
            WritePrivateProfileString(section, null, null, m_FilePath);
        }

    }
}
