using ModelS;
using ModelS.API;
using System.Windows.Forms;
using Newtonsoft.Json;
using TALTEVO.Common;

namespace BriraDex
{
    /// <summary>
    /// 关于导入Access数据库的文件信息
    /// </summary>
    public class ImsFileNames
    {    
        /// <summary>
        /// 关于导入Access数据库的文件信息
        /// </summary>
        public ImsFileNames()
        {
        }     
        
    }
}
