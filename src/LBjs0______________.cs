/*
 * Holds one row's columns as plain properties with no validation: two long identifiers, a short
 * show value, two double values paixu and px_jiansuo, the string xs and the int paixu_all. Every
 * setter stores its value unchanged, so keeping paixu_all and paixu consistent is left to the code
 * that fills the row.
 */
namespace mokuai_out
{
    public class LBjs0极速提取行_对应数据库_类别
    {
        private long _id;
        private long _bijiid;
        private short _show;
        private double _paixu;
        /// <summary>
        /// 笔记的小类别
        /// </summary>
        private string _xs;

        private double _px_jiansuo;

        /// <summary>
        /// 这个属性是备份原来的排序
        /// </summary>
        private int _paixu_all;
        public long id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }
        public long bijiid
        {
            get { return _bijiid; }
            set {
                _bijiid = value;
            }
        }
        public short show
        {
            get { return _show; }
            set
            {
                _show = value;
            }
        }
        public double paixu
        {
            get { return _paixu; }
            set
            {
                _paixu = value;
            }
        }
        public string xs
        {
            get { return _xs; }
            set {
                _xs = value;
            }
        }
        public double px_jiansuo
        {
            get
            {
                return _px_jiansuo;
            }
            set
            {
                _px_jiansuo = value;
            }
        }
        /// <summary>
        /// paixu_all is an int while paixu is a double, so copying paixu into it needs an explicit
        /// cast that drops the fraction; for example, 2.75 becomes 2.
        /// </summary>
        public int paixu_all
        {
            get { return _paixu_all; }
            set
            {
                _paixu_all = value;
            }
        }
    }
}
