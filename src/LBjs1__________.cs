/*
 * Adds the columns used for display to the base row: baba_id, nr2, mark, lei and haspic, together
 * with the computed sfywj是否有文件. ToString shows mark, and falls back to nr2 when wb1文本.sfwk1为空_是否
 * returns true for mark.
 */
namespace mokuai_out
{
    public class LBjs1极速提取行_全_类别 : LBjs0极速提取行_对应数据库_类别
    {
        private long _baba_id;
        private string _nr2;
        private string _mark;
        private string _lei;
        private short _haspic;
        private short _sfywj是否有文件;
        public long baba_id
        {
            get { return _baba_id; }
            set {
                _baba_id = value;
            }
        }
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
        public string lei
        {
            get { return _lei; }
            set {
                _lei = value;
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
        public short sfywj是否有文件 {
            get {
                // Computed from nr2 on every read: returns 1 when zz1正则.sfpp1是否匹配_正则 returns true
                // for nr2 with these arguments, otherwise 0, so a change to nr2 changes this value
                // at once.
                return (short)(zz1正则.sfpp1是否匹配_正则(nr2, "", true, false) ? 1 : 0);
            }
            set {
                _sfywj是否有文件 = value;
            }
        }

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
