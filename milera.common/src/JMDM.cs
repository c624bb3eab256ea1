/*
 * Plain holder for two string codes, jsdm and msdm, with no logic.
 */
namespace milera.common
{
    /// <summary>
    /// 减免性质代码：减税代码与免税代码（"减税:&代码&..."、"免税:&代码&..."）
    /// </summary>
    public class JMDM
    {
        public string jsdm { get; set; }
        public string msdm { get; set; }
    }
}
