/*
 * Holds four integer settings as properties and builds them from an lmbujm.vqqlut, replacing zero
 * values in three of them with fixed defaults.
 */
namespace IronPdf.Extensions
{
    class lmbumd
    {
        int value1;
        int value2;
        int value3;
        int value4;

        public int pettjs
        {
            get { return value1; }
            set { value1 = value; }
        }

        public int pettjt
        {
            get { return value2; }
            set { value2 = value; }
        }

        public int pettju
        {
            get { return value3; }
            set { value3 = value; }
        }

        public int pettjv
        {
            get { return value4; }
            set { value4 = value; }
        }

        /// <summary>
        /// pettjv is copied as is and may stay zero; each of the other three falls back to a fixed
        /// default when its source field is zero.
        /// </summary>
        public static lmbumd urseab(lmbujm.vqqlut rzd)
        {
            //初始化返回值
            lmbumd temp = new lmbumd()
            {
                pettjv = rzd.pguvjc
            };
            temp.pettju = rzd.pguvjb != 0 ? rzd.pguvjb : lmbyhb.ykscjw(1);
            temp.pettjt = rzd.pguvja != 0 ? rzd.pguvja : lmbyhb.ykscjw(1);
            temp.pettjs = rzd.pguviz != 0 ? rzd.pguviz : lmbyhb.ykscjw(2);
            return temp;
        }
    }
}
