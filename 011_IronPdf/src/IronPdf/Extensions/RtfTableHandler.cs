/*
 * Builds table rows and cells from parser events while the parser reports it is inside a table.
 * Control words create a row, advance the current cell and set alignment, merge, width, shading
 * and boundary on the current row or cell. Group start and end events track nesting depth from the
 * start of the row. When that depth returns to zero, or the document ends, the row is added to the
 * parser's row list once, guarded by a hand-over flag.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Handles table control words of a rich-text document and builds the table rows and cells.
    /// </summary>
    internal class RtfTableHandler : RtfControlHandler
    {
        private RtfTableCell _currentCell;
        private int _rowIndex;
        private int _groupDepth;
        private RtfDocumentInfo _documentInfo;
        private RtfTableRow _currentRow;
        private bool _rowHandedOver;
        /// <summary>
        /// Starts at -1 so the first cell control word after a new row increments it to cell 0.
        /// </summary>
        private int _cellIndex = -1;

        /// <summary>
        /// No parser is given, so the document info is never captured.
        /// </summary>
        public RtfTableHandler() : base((RtfParser)null)
        {
        }

        /// <summary>
        /// Document info is read once here and later receives each row's cell count.
        /// </summary>
        public RtfTableHandler(RtfParser parser) : base(parser) => _documentInfo = parser.GetDocumentInfo();

        public override bool OnDocumentEnd()
        {
            // A row whose groups never closed back to depth zero is still added here, so the last
            // row is not lost.
            if (_currentRow != null && !_rowHandedOver)
            {
                Parser.GetTableRows().Add(_currentRow);
            }
            return true;
        }

        public override bool OnCharacter(int character) => true;

        public override bool OnGroupEnd()
        {
            _groupDepth--;
            if (_currentRow != null && _groupDepth == 0)
            {
                // Stores the cell count under the row number, so a third row with four cells sets
                // "3" to "4". This repeats at every depth-zero group end, overwriting the same
                // key.
                _documentInfo.SetValue(_rowIndex.ToString(), _currentRow.GetCellCount().ToString());
                // The flag keeps a row from being added twice when several groups close at depth
                // zero.
                if (!_rowHandedOver)
                {
                    Parser.GetTableRows().Add(_currentRow);
                    _rowHandedOver = true;
                }
            }
            return true;
        }

        public override bool OnControlWord(RtfToken token)
        {
            bool consumed = false;

            if (Parser.IsInTable())
            {
                consumed = true;

                if (token.Keyword.Equals(StringTable.Get(299721)))
                {
                    // Restarts numbering so the next new row becomes row 1.
                    _rowIndex = 0;
                }
                else if (token.Keyword.Equals(StringTable.Get(299735)))
                {
                    // Starting a row clears the hand-over flag, depth and cell position, so later
                    // group ends refer to this row.
                    _currentRow = new RtfTableRow(Parser.GetTableRows());
                    _rowHandedOver = false;
                    _groupDepth = 0;
                    _currentRow.SetAlignment(0);
                    _cellIndex = -1;
                    _rowIndex++;
                }
                else if (token.Keyword.Equals(StringTable.Get(299683)))
                {
                    if (token.HasParameter && token.ParameterText == StringTable.Get(299700))
                    {
                        _currentRow.SetAlignment(1);
                    }
                    else
                    {
                        _currentRow.SetAlignment(0);
                    }
                }
                else if (token.Keyword.Equals(StringTable.Get(299702)))
                {
                    _currentRow.SetAlignment(2);
                }
                else if (token.Keyword.Equals(StringTable.Get(299665)))
                {
                    // The returned cell is discarded.
                    _currentRow.GetCell(token.ParameterText);
                }
                else if (token.Keyword.Equals(StringTable.Get(299890)))
                {
                    _cellIndex++;
                    _currentCell = _currentRow.GetCell(_cellIndex);
                    _currentCell.SetMergeStart(false);
                }
                else if (token.Keyword.Equals(StringTable.Get(299844)))
                {
                    // Only fills a merge value that is still unset (-1). Parameters other than 0,
                    // 1 or 2 leave it unchanged.
                    if (_currentCell.GetVerticalMerge() == -1)
                    {
                        switch (token.GetParameterValue())
                        {
                            case 0:
                                _currentCell.SetVerticalMerge(0);
                                break;
                            case 1:
                                _currentCell.SetVerticalMerge(1);
                                break;
                            case 2:
                                _currentCell.SetVerticalMerge(2);
                                break;
                        }
                    }
                }
                else if (token.Keyword.Equals(StringTable.Get(299868)))
                {
                    // Unlike the branch above, this overwrites any existing merge value.
                    switch (token.GetParameterValue())
                    {
                        case 0:
                            _currentCell.SetVerticalMerge(0);
                            break;
                        case 1:
                            _currentCell.SetVerticalMerge(1);
                            break;
                        case 2:
                            _currentCell.SetVerticalMerge(2);
                            break;
                    }
                }
                else if (token.Keyword.Equals(StringTable.Get(299863)))
                {
                    _currentCell.SetWidth(token.GetParameterValue());
                }
                else if (token.Keyword.Equals(StringTable.Get(299818)))
                {
                    _currentCell.SetMergeStart(true);
                }
                else if (token.Keyword.Equals(StringTable.Get(300026)))
                {
                    _currentCell.SetShading(token.GetParameterValue());
                }
                else if (token.Keyword.Equals(StringTable.Get(299982)))
                {
                    _currentCell.SetVerticalMerge(token.ParameterText == StringTable.Get(299700));
                }
                else if (token.Keyword.Equals(StringTable.Get(299913)))
                {
                    // Sets the boundary only if none is set yet. A parameter of 1000 is stored as
                    // 1263.
                    if (_currentCell.Boundary() == -1)
                    {
                        _currentCell.Boundary(token.GetParameterValue() + 263);
                    }
                }
                else if (token.Keyword.Equals(StringTable.Get(299904)))
                {
                    // Always overwrites the boundary with the same offset.
                    _currentCell.Boundary(token.GetParameterValue() + 263);
                }
            }

            // This is checked separately from the block above, so one control word can be handled
            // by both.
            if (Parser.IsTableActive())
            {
                if (token.Keyword.Equals(StringTable.Get(300145)))
                {
                    consumed = true;
                    Parser.CloseTable();
                }
            }

            if (consumed)
            {
                return true;
            }

            // A control word not handled here is still accepted when the destination kind is 0, 1
            // or 2, and rejected otherwise.
            int destinationKind = Parser.GetDestinationKind();
            return destinationKind == 0 || destinationKind == 1 || destinationKind == 2;
        }

        public override bool OnText() => true;

        public override bool OnGroupStart()
        {
            _groupDepth++;
            return true;
        }

        /// <summary>
        /// Nothing is cleared, so row, cell and depth state carry over.
        /// </summary>
        public override void Reset()
        {
        }
    }
}
