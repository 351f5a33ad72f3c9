/*
 * Extends the base record type with display and review data. nr2, mark, haspic and hasredfont wrap
 * private fields, while nr, huishou, btfs本题费时 and xh序号 are auto-properties. ToString returns mark,
 * and falls back to nr2 when wb1文本.sfwk1为空_是否 returns true for mark.
 */
namespace mokuai_out
{
    public class LBfxbx1复习表项_全_类别  : lbfxbx0复习表项_对应数据库_类别
    {
        private string _nr2;
        private string _mark;
        private short _haspic;
        private short _hasredfont;


        /// <summary>
        /// 这次复习在这题上面所花的时间
        /// </summary>
        public double btfs本题费时 { get; set; }
        /// <summary>
        /// Nothing in this class fills it, so it stays 0 until a caller assigns it.
        /// </summary>
        public int xh序号 // 人为赋值
        { get; set; }

        public string nr2
        {
            get { return _nr2; }
            set { _nr2 = value; }
        }
        public string mark
        {
            get
            {
                return _mark;
            }
            set
            {
                _mark = value;
            }
        }
        public short haspic
        {
            get
            {
                return _haspic;
            }
            set
            {
                _haspic = value;
            }
        }
        public short hasredfont
        {
            get
            {
                return _hasredfont;
            }
            set
            {
                _hasredfont = value;
            }
        }
        public string nr { get; set; }
        public string huishou { get; set; }
        public override string ToString()
        {
            if (wb1文本.sfwk1为空_是否(mark, false))
            {
                return nr2;
            }
            else
            {
                return mark;
            }
        }
    }
}
