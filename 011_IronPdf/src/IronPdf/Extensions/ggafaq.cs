/*
 * Builds a row of ggafap items from a source collection and writes it as bytes to a stream. Either
 * constructor takes a usable width from the owner's qinxdg measures, scales it by a settings
 * factor, and splits it among the source's elements using per-column values from settings. Each
 * item gets a width and a running offset. ywacxk writes a layout block of tokens and numbers taken
 * from settings, then each item, then a closing sequence, and the layout block is written a second
 * time when qinxdg.avkh().jhjoob() is true. ajbjcu can drop items before writing.
 */
namespace IronPdf.Extensions
{
    
    /// <summary>
    /// Holds one row: its items, the settings that size and format them, and its index, which
    /// decides whether one token is written in the layout block.
    /// </summary>
    internal    class ggafaq : ggafab
    {
        
        /// <summary>
        /// Byte tokens written by WriteLayout and ywacxk; all are readonly and filled once by the
        /// static constructor.
        /// </summary>
        private static readonly byte[] Token01;
        private static readonly byte[] Token02;
        private static readonly byte[] Token03;
        
        private static readonly byte[] Token04;
        private static readonly byte[] Token05;
        private static readonly byte[] Token06;
        
        private static readonly byte[] Token07;
        private static readonly byte[] Token08;
        private static readonly byte[] Token09;
        
        private static readonly byte[] Token10;
        private static readonly byte[] Token11;
        private static readonly byte[] Token12;
        
        private static readonly byte[] Token13;
        private static readonly byte[] Token14;
        private static readonly byte[] Token15;
        
        private static readonly byte[] Token16;
        private static readonly byte[] Token17;
        private static readonly byte[] Token18;
        
        private static readonly byte[] Token19;
        private static readonly byte[] Token20;
        private static readonly byte[] Token21;
        
        private static readonly byte[] Token22;
        private static readonly byte[] Token23;
        
        /// <summary>
        /// The row's ggafap items in source order; created by CreateItems, pruned by ajbjcu, and
        /// handed out by avhi as the same list instance, so outside changes affect what is written.
        /// </summary>
        private System.Collections.ArrayList items;
        /// <summary>
        /// Supplies the per-column values, the width factor and every option WriteLayout reads.
        /// </summary>
        private readonly ggafar settings;
        /// <summary>
        /// Compared with settings.avhp() to decide whether Token20 is written.
        /// </summary>
        private readonly int rowIndex;
        
        /// <summary>
        /// Scaled width computed in CreateItems; WriteLayout writes it again after Token22, so it
        /// is set before any write because the constructors always call CreateItems.
        /// </summary>
        private int availableWidth;
                    /// <summary>
                    /// Assigns settings and rowIndex before calling CreateItems; if settings were
                    /// still null there, the width scaling would throw a NullReferenceException.
                    /// </summary>
                    protected internal ggafaq(ggafct owner, ggafar layoutSettings, ggaeyr source, int index) :
                                        base(owner)
        {
            
            
                                    settings = layoutSettings;
                    
            rowIndex = index;
                                    CreateItems(source);
                    
        }
                    
                    /// <summary>
                    /// Same as the other constructor, but the source is a ggafhv whose elements
                    /// come as an array from avss().
                    /// </summary>
                    protected internal ggafaq(ggafct owner, ggafar layoutSettings, ggafhv source, int index) :
                                        base(owner)
        {
            
            
                                    settings = layoutSettings;
                    
            rowIndex = index;
                                    CreateItems(source);
                    
        }
        
                    private void CreateItems(ggaeyr source)
        {
            
            int offset;
                    int itemIndex;
                    int itemWidth;
                    ggafap item;
                    ggaexc element;
                    
            // A new list replaces any earlier one, so items are never added twice to the same row.
            items = new System.Collections.ArrayList();
                    
                        // Starts from phrlmv minus phrlmr and phrlms of qinxdg.avkg().avkn(), cast
                        // to int; values 600, 40 and 40 give 520.
                        availableWidth =
                ((int)((qinxdg.avkg().avkn().phrlmv() - 
                qinxdg.avkg().avkn().phrlmr()) - 
                qinxdg.avkg().avkn().phrlms()));
                        // Scales by settings.ekvdqu() over the divisor from ggakdd.ayeq(25),
                        // multiplying first and dividing after, and the cast to int drops any
                        // fraction.
                        availableWidth =
                ((int)(((availableWidth * settings.ekvdqu()) / 
                ggakdd.ayeq(25))));
            offset = ((int)(ggakdd.aibjvo(0)));
            itemWidth = ((int)(ggakdd.aibjvo(0)));
            
                                    {
                
                                            // Visits source elements up to source.kclwsd;
                                            // settings.avhn() must hold an entry for each index
                                            // reached, or the array access throws.
                                            for (
                        itemIndex = ((int)(ggakdd.aibjvo(0))); 
                        itemIndex < source.kclwsd; 
                        )
                {
                    {
                        // Each column's width is its avhn() share of availableWidth, truncated to
                        // int, so the widths can add up to less than availableWidth.
                        itemWidth =
                            ((int)(((availableWidth * settings.avhn()[itemIndex]) / 
                            ggakdd.ayeq(25))));
                        // offset is advanced before it is given to the item, so each item gets the
                        // position of its own far edge: widths 30, 50 and 20 give offsets 30, 80
                        // and 100.
                        offset += itemWidth;
                        // The cast to ggaexc throws InvalidCastException if avfx returns an object
                        // of another type.
                        element = ((ggaexc)(source.avfx(itemIndex)));
                        
                        // Each item is created with qinxdg and this row as arguments, then given
                        // its offset and width before it is stored.
                        item =
                            new ggafap(qinxdg, this, element);
                        
                        item.avhd(offset);
                        item.ndhvyx(((int)(itemWidth)));
                        items.Add(item);
                                                        
                        itemIndex +=((int)(((int)(ggakdd.aibjvo(1)))));
                    }
                }
            }
        }
        
                    /// <summary>
                    /// Mirrors the ggaeyr overload, and only how the count and the elements are
                    /// obtained differs, so any change to the width rule has to be made in both.
                    /// </summary>
                    private void CreateItems(ggafhv source)
        {
            ggafht[] elements;
                    int itemWidth;
                    int offset;
                    int itemIndex;
                    
            
                        ggafap item;
                    
                        ggafht element;
                    
            
            
            items = new System.Collections.ArrayList();
                    
                        availableWidth =
                ((int)((qinxdg.avkg().avkn().phrlmv() - 
                qinxdg.avkg().avkn().phrlmr()) - 
                qinxdg.avkg().avkn().phrlms()));
                        availableWidth =
                ((int)(((availableWidth * settings.ekvdqu()) / 
                ggakdd.ayeq(25))));
            offset = ((int)(ggakdd.aibjvo(0)));
            itemWidth = ((int)(ggakdd.aibjvo(0)));
            
                                    {
                
                                            // The array is fetched once and its Length bounds the
                                            // loop, so settings.avhn() needs at least that many
                                            // entries.
                                            elements =
                                                    source.avss();
                        
            for (
                        itemIndex = ((int)(ggakdd.aibjvo(0))); 
                        itemIndex < elements.Length; 
                        )
                {
                    {
                        // Same truncated share of availableWidth as in the other overload.
                        itemWidth =
                            ((int)(((availableWidth * settings.avhn()[itemIndex]) / 
                            ggakdd.ayeq(25))));
                        // Running far-edge offset, as in the other overload.
                        offset += itemWidth;
                        element = elements[itemIndex];
                        
                        item =
                            new ggafap(qinxdg, this, element);
                        
                        item.avhd(offset);
                        item.ndhvyx(((int)(itemWidth)));
                        items.Add(item);
                                                        
                        itemIndex +=((int)(((int)(ggakdd.aibjvo(1)))));
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes the row's layout block: fixed tokens, qinxdg's own output, availableWidth, flags
        /// chosen from settings and rowIndex, the optional border and the spacing numbers, then
        /// each item's ytowgx output. It reads the row's fields but does not change them, so a
        /// second call from ywacxk writes the same row data.
        /// </summary>
        private void WriteLayout(System.IO.Stream
        stream)
        {
        
            int itemIndex;
            
            byte[] buffer;
                                    ggafao border;
                            {
                
                
                                stream.Write(Token05, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token05.Length))));
                                            

                                                        qinxdg.rouoqv(stream);
                                            

                                stream.Write(Token23, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token23.Length))));
                                            

                                stream.Write(Token22, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token22.Length))));
                                            

                        // availableWidth is turned into bytes by qesavc and written between
                        // Token22 and the flags.
                        buffer = qesavc(((int)(availableWidth)));
                        stream.Write(
                        buffer, ((int)(ggakdd.aibjvo(0))), 
                        ((int)((buffer.Length))));
                                            
                
                        // Token21 is written only when settings.avhm() is true.
                        if (settings.avhm()) stream.Write(Token21, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token21.Length))));
                                // Token20 is written for rows whose index is at most
                                // settings.avhp(); with avhp() equal to 1, rows 0 and 1 get it and
                                // row 2 does not.
                                if (rowIndex <= settings.avhp()) stream.Write
                    (Token20, ((int)(ggakdd.aibjvo(0))), 
                        ((int)((Token20.Length))));
                                            

                // Picks one token from settings.ekvdqs(): 0, 1 and 2 give Token03, Token01 and
                // Token04, and 3 and 8 both give Token02; any other value writes nothing here.
                switch (settings.ekvdqs()) {
                                case 0: stream.Write(Token03, 
                        ((int)(ggakdd.aibjvo(0))), 
                        ((int)((Token03.Length)))); break;
                                case 2: stream.Write(Token04, 
                        ((int)(ggakdd.aibjvo(0))), 
                        ((int)((Token04.Length)))); break;
                                case 1: stream.Write(Token01, 
                        ((int)(ggakdd.aibjvo(0))), 
                        ((int)((Token01.Length)))); break;
                                case 3: case 8: stream.Write(Token02, 
                        ((int)(ggakdd.aibjvo(0))), 
                        ((int)((Token02.Length)))); break;
            }
                                            

                                                        stream.Write(Token19, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token19.Length))));
                                            
                                                        // The border is optional; when avhk() returns null,
                                                        // no border bytes are written.
                                                        border =
                    settings.avhk();
                        
                                                        if (border != null) border.ywacxk(stream);
                                            
                
                                            // Only when ekvdqt() is above the threshold from
                                            // ggakdd.ayeq(12) are four token pairs written, each
                                            // pair wrapping the same number, ekvdqt() divided by
                                            // ggakdd.ayeq(27) and cast to int.
                                            if (settings.ekvdqt() > 
                    ggakdd.ayeq(12))
                    {
                        stream.Write(Token12, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token12.Length))));
                                                    

                        // The value is recomputed for each of the four pairs from the same
                        // arguments, so all four pairs carry the same number.
                        buffer = qesavc((
                        (int)((settings.ekvdqt() / 
                        ggakdd.ayeq(27)))));
                        stream.Write(
                        buffer, ((int)(ggakdd.aibjvo(0))), 
                        ((int)((buffer.Length))));
                                                

                        stream.Write(Token13, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token13.Length))));
                                            

                                                    stream.Write(Token16, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token16.Length))));
                                                    

                        buffer = qesavc((
                        (int)((settings.ekvdqt() / 
                        ggakdd.ayeq(27)))));
                        stream.Write(
                        buffer, ((int)(ggakdd.aibjvo(0))), 
                        ((int)((buffer.Length))));
                                                

                        stream.Write(Token17, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token17.Length))));
                                                    

                        stream.Write(Token14, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token14.Length))));
                                                    

                        buffer = qesavc((
                        (int)((settings.ekvdqt() / 
                        ggakdd.ayeq(27)))));
                        stream.Write(
                        buffer, ((int)(ggakdd.aibjvo(0))), 
                        ((int)((buffer.Length))));
                                                

                                                    stream.Write(Token15, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token15.Length))));
                                            

                                                    stream.Write(Token10, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token10.Length))));
                                                    

                        buffer = qesavc((
                        (int)((settings.ekvdqt() / 
                        ggakdd.ayeq(27)))));
                        stream.Write(
                        buffer, ((int)(ggakdd.aibjvo(0))), 
                        ((int)((buffer.Length))));
                                            

                                                                    stream.Write(Token11, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token11.Length))));
                                            
                    }
                
                                    // Written for every row: two token-wrapped copies of avhl()
                                    // divided by ggakdd.ayeq(27), placed between Token06, Token08
                                    // and Token07.
                                    stream.Write(Token06, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token06.Length))));
                                            

                        buffer = qesavc((
                        (int)((settings.avhl() / 
                        ggakdd.ayeq(27)))));
                        stream.Write(
                        buffer, ((int)(ggakdd.aibjvo(0))), 
                        ((int)((buffer.Length))));
                                        

                        stream.Write(Token08, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token08.Length))));
                                            

                        buffer = qesavc((
                        (int)((settings.avhl() / 
                        ggakdd.ayeq(27)))));
                        stream.Write(
                        buffer, ((int)(ggakdd.aibjvo(0))), 
                        ((int)((buffer.Length))));
                                        

                                                        stream.Write(Token07, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token07.Length))));
                                            

                // After Token09 and qinxdg's output, each item adds its ytowgx output in list
                // order, so items removed by an earlier ajbjcu call are left out.
                stream.Write(Token09, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token09.Length))));
                                            

                                                        qinxdg.rouoqv(stream);
                                            

                                                        for (
                        itemIndex = ((int)(ggakdd.aibjvo(0))); 
                        itemIndex < items.Count; 
                        )
                {
                    {
                        ((ggafap)(items[itemIndex]))
                            .ytowgx(stream);
                        
                                                        itemIndex +=((int)(((int)(ggakdd.aibjvo(1)))));
                    }
                }
            }
        
        }
        
                    /// <summary>
                    /// Removes each item whose avhg() is true and keeps the rest in their order.
                    /// </summary>
                    protected internal void ajbjcu()
        {
            bool
            matches;
            int
            itemIndex = ((int)(ggakdd.aibjvo(0)));
                    
                                    {
                
                                        while (
                        itemIndex <
                    items.Count)
                    
                                        {
                        {
                                                        matches =
                    ((ggafap)(items[itemIndex]))
                    .avhg();
                        
                                                        if (matches)
                    {
                    // After RemoveAt the next item moves into this slot, so continue skips the
                    // increment; for a, b and c with a and b matching, both are removed at slot 0
                    // and c stays.
                    items.RemoveAt(itemIndex);
                                                        continue;
                    }
                                                        
                            itemIndex +=((int)(((int)(ggakdd.aibjvo(1)))));
                        }
                    }
                }
            }
        
        /// <summary>
        /// Returns the live list, not a copy; adding or removing through it changes what ywacxk
        /// writes.
        /// </summary>
        protected internal System.Collections.ArrayList avhi()
        {
            return items;
        }
        
        /// <summary>
        /// Returns the same settings object used for sizing and layout.
        /// </summary>
        protected internal ggafar avhj()
        {
            return settings;
        }
        
        
        
        /// <summary>
        /// Each item is written twice per call in different forms: through ytowgx inside
        /// WriteLayout and through ywacxk in the loop here, and a repeated layout adds a second
        /// round of ytowgx output.
        /// </summary>
        public   override void ywacxk(System.IO.Stream stream)
        {
            
                        WriteLayout(stream);
                                            {
                    
                                            for (
                                        int itemIndex = 
                        ((int)(ggakdd.aibjvo(0))); 
                        itemIndex <
                        items.Count; 
                        itemIndex +=((int)(((int)(ggakdd.aibjvo(1)))))
                    )
                    {
                        {                        
                        ((ggafap)(items[itemIndex]))
                        .
                        ywacxk(stream);
                        }
                    }
                    }
                {
                            // The base class's shared qinxde bytes follow the item output and come
                            // before the optional second layout block.
                            stream.Write(ggafab.qinxde, 
                        ((int)(ggakdd.aibjvo(0))), 
                    ((int)((ggafab.qinxde.Length))));
                                                

                                            if (qinxdg.avkh().jhjoob()) WriteLayout(stream);
                                            

                            // Token18 and a final qinxdg output end the row on every call, whether
                            // or not the layout was repeated.
                            stream.Write(Token18, ((int)(ggakdd.aibjvo(0))), 
                    ((int)((Token18.Length))));
                                            

                qinxdg.rouoqv(stream);
                                            
                }

        }
        
        /// <summary>
        /// Fills every token once, before the class is first used; each comes from ggaexi.avfh
        /// applied to ggakdc.aibjvo with its own number, and no token depends on another, so the
        /// order of these lines does not matter.
        /// </summary>
        static ggafaq()
        {
            Token01 = ggaexi.avfh(ggakdc.aibjvo(221959));
                        Token17 = ggaexi.avfh(ggakdc.aibjvo(221981));
                        Token05 = ggaexi.avfh(ggakdc.aibjvo(221975));
                        Token08 = ggaexi.avfh(ggakdc.aibjvo(222188));
                        Token19 = ggaexi.avfh(ggakdc.aibjvo(222183));
                        Token22 = ggaexi.avfh(ggakdc.aibjvo(222201));
                        Token23 = ggaexi.avfh(ggakdc.aibjvo(222195));
                        Token04 = ggaexi.avfh(ggakdc.aibjvo(222150));
                        Token16 = ggaexi.avfh(ggakdc.aibjvo(222172));
                        Token10 = ggaexi.avfh(ggakdc.aibjvo(222164));
                        Token07 = ggaexi.avfh(ggakdc.aibjvo(222124));
                        Token14 = ggaexi.avfh(ggakdc.aibjvo(222113));
                        Token18 = ggaexi.avfh(ggakdc.aibjvo(222137));
                        Token06 = ggaexi.avfh(ggakdc.aibjvo(222132));
                        Token13 = ggaexi.avfh(ggakdc.aibjvo(222095));
                        Token02 = ggaexi.avfh(ggakdc.aibjvo(222081));
                        Token09 = ggaexi.avfh(ggakdc.aibjvo(222111));
                        Token21 = ggaexi.avfh(ggakdc.aibjvo(222096));
                        Token11 = ggaexi.avfh(ggakdc.aibjvo(222312));
                        Token15 = ggaexi.avfh(ggakdc.aibjvo(222306));
                        Token20 = ggaexi.avfh(ggakdc.aibjvo(222324));
                        Token03 = ggaexi.avfh(ggakdc.aibjvo(222285));
                        Token12 = ggaexi.avfh(ggakdc.aibjvo(222283));
        }
    }
}
