using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Тип коллекции объектов
    /// </summary>
    internal sealed class jbyzxy
    {
        private readonly List<jbyzvp> m_items;
        private int m_count;

        /// <summary>
        /// Создание коллекции
        /// </summary>
        public jbyzxy()
        {
            m_items = new List<jbyzvp>();
        }

        /// <summary>
        /// Получение значения объекта по индексу
        /// </summary>
        /// <param name="index">Индекс объекта в коллекции</param>
        public jbyzvp this[int index]
        {
            get
            {
                if (index >= m_count)
                    throw new ArgumentOutOfRangeException(jbzaiz.upnwfu("<^7:7761>7ugjqb\u007fz9$brl:-.&&/<&..6#431-", 59189), index, jbzaiz.upnwfu("!)<:'2\'<-?j\",,81", 59497));
                return m_items[index];
            }
        }

        /// <summary>
        /// Получение значения объекта по отрицательному индексу
        /// </summary>
        /// <remarks>
        /// З.Ы. Осмысле этого метода такой: -1 это последний объект в коллекции, -2 это предпоследний объект в коллекции и т.д.
        /// </remarks>
        public int jmgoeo(int индекс)
        {
            if (индекс >= jbzaiw.upnwfu(0) || -индекс > m_count)
                throw new ArgumentOutOfRangeException(jbzaiz.upnwfu("<!<%->.-64u\";!3c=,!230%/#+", 61574), индекс, jbzaiz.upnwfu("!$1<+<:)\'m}.'(%*", 59103));

            return ((jbyzvn)m_items[m_count + индекс]).epqfkh;
        }

        /// <summary>
        /// Получение ссылки на объект по отрицательному индексу
        /// </summary>
        /// <remarks>
        /// З.Ы. Осмысле этого метода такой: -1 это последний объект в коллекции, -2 это предпоследний объект в коллекции и т.д.
        /// </remarks>
        public jbyzvp yvn(int индекс)
        {
            if (индекс >= jbzaiw.upnwfu(0) || -индекс > m_count)
                throw new ArgumentOutOfRangeException(jbzaiz.upnwfu("< <>3.2>) 8&8!'52;>${$$-", 60503), индекс, jbzaiz.upnwfu("#!!>+<<&0/<6+\"~<4=8?:", 63286));

            return m_items[m_count + индекс];
        }

        /// <summary>
        /// Удаление диапазона объектов с конца коллекции
        /// </summary>
        /// <param name="количество">Количество удаляемых объектов</param>
        public void yvo(int количество)
        {
            if (количество > m_count)
                throw new ArgumentException(jbzaiz.upnwfu("2(< ) =v<>58):4<3!", 57519));

            m_items.RemoveRange(m_count - количество, количество);
            m_count -= количество;
        }

        /// <summary>
        /// Замена объектов с конца коллекции одним объектом
        /// </summary>
        /// <param name="объект">Добавляемый объект</param>
        /// <param name="количество">Количество удаляемых объектов</param>
        public void jmgoeo(jbyzvp объект, int количество)
        {
            yvo(количество);
            m_items.Add(объект);
            m_count += jbzaiw.upnwfu(1);
        }

        public void jmgoeo(jbyzvp объект)
        {
            m_items.Add(объект);
            m_count += jbzaiw.upnwfu(1);
        }

        public jbyzvp[] jmgoeo(int индексНачала, int количество)
        {
            jbyzvp[] result = new jbyzvp[количество];
            int i = 0;
            for (int j = индексНачала; i < количество; j++)
                result[i++] = m_items[j];
            return result;
        }

        #region Public properties
        /// <summary>
        /// Количество объектов в коллекции
        /// </summary>
        public int oshfpt
        {
            get { return m_count; }
        }
        #endregion // Public properties
    }
}
