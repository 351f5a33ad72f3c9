/*
 * Holds one record as plain get/set properties over private fields, and every setter stores its
 * value with no checks or conversion. ToString turns the record into display text. haspic,
 * hasredfont, keynum and ckeynum are kept as short, so the code that reads them decides what each
 * value means. paixu is a double, so it can hold fractional values.
 */
namespace mokuai_out
{
    public class LBbj笔记_类别
    {
        /// <summary>
        /// id and baba_id are both long, and nothing in this class checks that a baba_id matches
        /// the id of another record.
        /// </summary>
        private long _id;
        private long _baba_id;
        private string _hotkeytxt;
        private string _nr2;
        private string _huishou;
        private string _nr;
        private short _keynum;
        private short _ckeynum;
        private string _mark;
        private double _paixu;
        private short _haspic;
        private short _hasredfont;

        public long id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public long baba_id
        {
            get
            {
                return _baba_id;
            }
            set
            {
                _baba_id = value;
            }
        }
        public string hotkeytxt
        {
            get
            {
                return _hotkeytxt;
            }
            set
            {
                _hotkeytxt = value;
            }
        }
        public string nr2
        {
            get
            {
                return _nr2;
            }
            set
            {
                _nr2 = value;
            }
        }
        public string huishou
        {
            get
            {
                return _huishou;
            }
            set
            {
                _huishou = value;
            }
        }
        public string nr
        {
            get
            {
                return _nr;
            }
            set
            {
                _nr = value;
            }
        }
        public short keynum
        {
            get
            {
                return _keynum;
            }
            set
            {
                _keynum = value;
            }
        }
        public short ckeynum
        {
            get
            {
                return _ckeynum;
            }
            set
            {
                _ckeynum = value;
            }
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
        public double paixu
        {
            get
            {
                return _paixu;
            }
            set
            {
                _paixu = value;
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
        /// <summary>
        /// This result is the text a list shows for the record, for example in the list view
        /// binder, which calls ToString on each bound element.
        /// </summary>
        public override string ToString()
        {
            // When wb1文本.sfwk1为空_是否 returns true for mark (called with false as its second
            // argument), nr2 is returned. Otherwise mark is returned, even when nr2 also has a
            // value.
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
