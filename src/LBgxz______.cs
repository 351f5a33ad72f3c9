/*
 * Holds one site entry: a URL, an integer and a name, all set by the constructor. Url and bm编码0G1U
 * wrap private fields, while zdm站点名 is a public field.
 */
namespace mokuai_out
{
    /// <summary>
    /// 目前客户端里面的想要跟查看的站点
    /// </summary>
    public class LBgxz更新站_类别
    {
        private string _url;
        private int _编码0G1U;
        public string zdm站点名;

        public LBgxz更新站_类别(string 网址, int 编码, string 站点名 = "")
        {
            _url = 网址;
            _编码0G1U = 编码;
            zdm站点名 = 站点名;
        }

        public string Url
        {
            get { return _url; }
            set
            {
                _url = value;
            }
        }

        public int bm编码0G1U
        {
            get { return _编码0G1U; }
            set
            {
                _编码0G1U = value;
            }
        }
    }
}
