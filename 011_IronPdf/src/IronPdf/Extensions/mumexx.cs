/*
 * Reads PDF objects from a token stream using a lexer and a stack; the lexer is either the
 * document's own or a new one over a supplied stream. Callers set the lexer offset directly or
 * from the document's per-object position, then read integers, names, object ids or whole objects.
 * SaveState and RestoreState snapshot the offset and current symbol so a read can be rewound.
 */
using System;
using System.IO;
namespace IronPdf.Extensions{internal sealed partial class PdfParser{private readonly mumevp document;private readonly mumexw lexer;private readonly mumeye stack;
public PdfParser(mumevp document){this.document=document;lexer=document.ovjyiz;stack=new mumeye();}
public PdfParser(mumevp document,Stream stream){this.document=document;stack=new mumeye();lexer=new mumexw(stream);}
private int ReadInteger(){return ReadInteger(mumfwq.eyypbk(0x0)!=0);}
/// <summary>
/// The scanned text is passed to mumfip.afbmoj when its symbol kind does not match the expected
/// one.
/// </summary>
private string ReadName(){string value;mumexv symbol=ScanNextToken(out value);if((int)symbol!=mumfwq.eyypbk(0x4)){mumfip.afbmoj(value);}return value;}
private mumexv ReadToken(string expected){mumexv symbol=lexer.wqyfjm();if(expected!=lexer.inpfcv){mumfip.afbmoj(lexer.inpfcv);}return symbol;}
private void RestoreState(ParserState state){lexer.inpfct=state.Position;lexer.inpfcu=state.Symbol;}
private ParserState SaveState(){return new ParserState(){Position=lexer.inpfct,Symbol=lexer.inpfcu};}
private mumexv ScanNextToken(){return lexer.wqyfjm();}
private mumexv ScanNextToken(out string token){mumexv symbol=lexer.wqyfjm();token=lexer.inpfcv;return symbol;}
internal mumfbd GetObjectAt(int objectNumber,int position){mumewh objectId=new mumewh(objectNumber);lexer.inpfct=position;return ReadObject(null,objectId,mumfwq.eyypbk(0x0)!=0,mumfwq.eyypbk(0x1)!=0).bmdbcq;}
/// <summary>
/// A negative stored position leaves the lexer where it is, so the method returns the lexer's
/// current offset.
/// </summary>
public int MoveToObject(mumewh objectId){int position=document.ovjyiy[objectId].mmgeiv;if(position<mumfwq.eyypbk(0x0)){return lexer.inpfct;}lexer.inpfct=position;return position;}
public static mumewg ReadObject(mumevp document,mumewh objectId){if(document==null){throw new ArgumentNullException(mumfwt.eyypbu("",0xf68b));}return new PdfParser(document).ReadObject(null,objectId,mumfwq.eyypbk(0x0)!=0,mumfwq.eyypbk(0x0)!=0);}
/// <summary>
/// Object number and generation are read as two consecutive integers starting at the given
/// position.
/// </summary>
public mumewh ReadObjectId(int position){lexer.inpfct=position;int objectNumber=ReadInteger();int generation=ReadInteger();return new mumewh(objectNumber,generation);}
public mumexv Symbol{get{return lexer.inpfcu;}}
private class ParserState{public int Position;public mumexv Symbol;}}}
