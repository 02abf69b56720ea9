/*
 * Parses a byte stream made of tag markers, group bytes and data bytes. Data bytes go to the
 * current vocabulary object, tags go to a matcher, and per-group state is kept on a stack. Each
 * public entry point (dvmoqo, dvmorf, dvmorg, dvmorh) checks its arguments, calls Initialize with
 * a mode number, selects the vocabulary registered under the empty name, runs the dvmosf read loop
 * and records start and end times. The loop, ProcessChar and ParseTag share one wrapped reader and
 * one state object, whose kvnsky value selects skip, pending, two-byte or end-of-input handling.
 * Listeners must be added before a run, because Initialize passes them to the matcher it builds.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions{
	internal sealed partial class tommku{
		public const int ssbigw = 0;
		public const int ssbigx = 1;
		public const int ssbigy = -6;
		public const int ssbigz = -5;
		public const int ssbiha = -8;
		public const int ssbihb = -7;
		public const int ssbihc = -4;
		public const int ssbihd = 0;
		public const int ssbihe = -2;
		public const int ssbihf = -1;
		public const int ssbihg = -3;
		public const int ssbihh = -2147483648;
		public const int ssbihi = -2147483647;
		public const int ssbihj = 536870931;
		public const int ssbihk = 1;
		public const int ssbihl = 6;
		public const int ssbihm = 2;
		public const int ssbihn = 536870912;
		public const int ssbiho = 5;
		public const int ssbihp = 3;
		public const int ssbihq = 4;
		public const int ssbihr = 12;
		public const int ssbihs = 0;
		public const int ssbiht = 536870913;
		public const int ssbihu = 21;
		public const int ssbihv = 8;
		public const int ssbihw = 9;
		public const int ssbihx = 15;
		public const int ssbihy = 16;
		public const int ssbihz = 19;
		public const int ssbiia = 18;
		public const int ssbiib = 22;
		public const int ssbiic = 14;
		public const int ssbiid = 536870930;
		public const int ssbiie = 536870929;
		public const int ssbiif = 20;
		public const int ssbiig = 10;
		public const int ssbiih = 11;
		public const int ssbiii = 536870928;
		public const int ssbiij = 7;
		public const int ssbiik = -1879048193;
		public const int ssbiil = 536870914;
		public const int ssbiim = 1073741825;
		public const int ssbiin = 3;
		public const int ssbiio = 4;
		public const int ssbiip = 5;
		public const int ssbiiq = 0;
		public const int ssbiir = 1;
		public const int ssbiis = 2;
		public const int ssbiit = -2147483648;
		public const int ssbiiu = -16777216;
		public const int ssbiiv = 2;
		public const int ssbiiw = 1;
		public const int ssbiix = 0;
		public const int ssbiiy = 3;
		public const int ssbiiz = -1;
		/// <summary>
		/// When true, dvmord and dvmore write trace lines through dvmorp; no shown code assigns it.
		/// </summary>
		private static readonly bool traceEnabled;
		private long skipCount;
		private long pendingCount;
		private long charCount;
		private long dispatchCount;
		private long reservedCount;
		private long tagCount;
		private long acceptedTagCount;
		private long rejectedTagCount;
		private long eofTagCount;
		private tommkv state;
		private tommlj vocabularies;
		private int openCount;
		private tommgy host;
		private tommhk handler;
		private DateTime endTime;
		private long endTicks;
		private int depth;
		private long eofOpenCount;
		private tommkt definitions;
		private tommlo lastTag;
		private bool optionFlag;
		private string label;
		private bool secondaryFlag;
		private long startTagCount;
		private tommkr reader;
		private tommml output;
		private tommlr matcher;
		private int eofDepth;
		/// <summary>
		/// Holds the enclosing states pushed by dvmore, so each group works on its own copy of the
		/// state.
		/// </summary>
		private Stack stateStack;
		private DateTime startTime;
		private long startTicks;
		private int mode;
		private readonly ArrayList listeners;
		public tommku(tommgy owner){
			this.host=owner;
			this.listeners=new ArrayList();
		}

		/// <summary>
		/// Copies four keyed tables from the source into the definitions object, each through its
		/// own add method; a value of the wrong type makes its cast throw, and dvmorh does not
		/// catch that.
		/// </summary>
		private void LoadDefinitions(tommks source){
			foreach(object current in source.ttgemn().Keys){
				string key=(string)current;
				this.definitions.vbnhrp(key,(string)source.ttgemn()[key]);
			}
			foreach(object current in source.ttgemm().Keys){
				string key=(string)current;
				this.definitions.vbnhro(key,(tommgt)source.ttgemm()[key]);
			}
			foreach(object current in source.ttgemo().Keys){
				string key=(string)current;
				this.definitions.vbnhrs(key,(string)source.ttgemo()[key]);
			}
			foreach(object current in source.ttgemp().Keys){
				string key=(string)current;
				this.definitions.vbnhrt(key,(tommhy)source.ttgemp()[key]);
			}
		}

		/// <summary>
		/// Rebuilds all per-run objects, so each entry point starts fresh. The matcher is built
		/// after the reader and definitions because it takes the reader, and the vocabulary tables
		/// are set up only after the matcher exists.
		/// </summary>
		private void Initialize(int parseMode,tommml target,Stream input,tommgy owner,tommhk tagHandler){
			this.dvmoqm();
			this.host=owner;
			this.handler=tagHandler;
			this.output=target;
			this.mode=parseMode;
			this.reader=this.WrapStream(input);
			this.state=new tommkv();
			this.stateStack=new Stack();
			this.dvmory(3691);
			this.definitions=new tommkt(this.output,this.host);
			this.matcher=new tommlr(this,this.reader);
			this.vocabularies=tommlj.nenpow(this);
			tommlj.nenpoy(this);
			// Only listeners that are tommln reach the matcher; other registered listeners are
			// kept but not forwarded here.
			foreach(object listener in this.listeners){
				if(listener is tommln){
					this.matcher.psgsxr((tommln)listener);
				}
			}
		}

		/// <summary>
		/// Reuses an existing tommkr rather than wrapping it a second time.
		/// </summary>
		private tommkr WrapStream(Stream input){
			if(input is tommkr){
				return (tommkr)input;
			}
			return new tommkr(input);
		}

		/// <summary>
		/// In states 7 and 1, each byte uses up one unit of skipCount or pendingCount; reaching
		/// zero returns to state 0. For example, skipCount 2 puts the state back to 0 on the second
		/// byte. Either way the byte is then dispatched by dvmorb.
		/// </summary>
		private int ProcessChar(int ch){
			if(this.dvmora()==7){
				this.skipCount-=1L;
				if(this.skipCount<=0L){
					this.dvmosd();
				}
			}
			if(this.dvmora()==1){
				this.pendingCount-=1L;
				if(this.pendingCount<=0L){
					this.dvmosd();
				}
			}
			return this.dvmorb(ch);
		}

		/// <summary>
		/// Reads a tag name after a tag-marker byte. A byte that is not a letter or digit forms a
		/// one-character name. Otherwise the first byte and any following letters form the name,
		/// and a run of digits after it becomes the numeric part. Returns 166 when input ends right
		/// after the marker; otherwise it returns the dispatch result.
		/// </summary>
		private int ParseTag(tommkr source){
			int ch=source.ReadByte();
			if(ch==-1){
				return 166;
			}
			this.charCount+=1L;
			tommlo tag=new tommlo();
			StringBuilder number=new StringBuilder();
			StringBuilder name=new StringBuilder();
			if(!char.IsLetterOrDigit((char)ch)){
				name.Append((char)ch);
				tag.svropw=name.ToString();
				int symbolResult=this.dvmord(tag);
				this.lastTag=tag;
				return symbolResult;
			}
			do{
				name.Append((char)ch);
				ch=source.ReadByte();
				this.charCount+=1L;
			}while(char.IsLetter((char)ch));
			tag.svropw=name.ToString();
			if((ushort)ch==97){
				tag.svropz=true;
				if((ch=source.ReadByte())==-1){
					return 166;
				}
				this.charCount+=1L;
			}
			if(char.IsDigit((char)ch)){
				tag.svropy=true;
				do{
					number.Append((char)ch);
					ch=source.ReadByte();
					this.charCount+=1L;
				}while(char.IsDigit((char)ch));
				tag.svroqc=number.ToString();
			}
			// The byte that ended the tag is handed back through rcoxcu so the main loop reads it
			// again, except for byte 38, which is consumed.
			if((ushort)ch!=38){
				source.rcoxcu(ch);
			}
			int result=this.dvmord(tag);
			this.lastTag=tag;
			return result;
		}

		public void dvmoqn(tommjp listener){
			this.listeners.Add(listener);
		}

		public void dvmoqo(Stream input,tommgy owner){
			if(input==null || owner==null){
				return;
			}
			this.Initialize(6,null,input,owner,null);
			this.startTime=DateTime.Now;
			this.startTicks=this.startTime.Ticks/1333L;
			this.dvmorr("");
			this.depth=0;
			this.dvmosf();
			this.endTime=DateTime.Now;
			this.endTicks=this.endTime.Ticks/1333L;
		}

		public int dvmoqp(){
			return this.mode;
		}

		public tommld dvmoqq(){
			return this.state.kvnskr;
		}

		public tommld dvmoqr(string name){
			return tommlj.nenpou(name);
		}

		public tommgy dvmoqs(){
			return this.host;
		}

		public bool dvmoqt(){
			return this.state.kvnskt;
		}

		public tommkt dvmoqu(){
			return this.definitions;
		}

		public int dvmoqv(){
			return this.depth;
		}

		public string dvmoqw(){
			return this.label;
		}

		public int dvmoqx(){
			return this.state.kvnskv;
		}

		public tommml dvmoqy(){
			return this.output;
		}

		public tommkv dvmoqz(){
			return this.state;
		}

		public int dvmora(){
			return this.state.kvnsky;
		}

		/// <summary>
		/// Counts the byte and passes it to the current vocabulary unless the state is 6; it
		/// returns 0 in every case.
		/// </summary>
		public int dvmorb(int ch){
			this.dispatchCount+=1L;
			if(this.dvmora()==6){
				return 0;
			}
			tommld vocabulary=this.dvmoqq();
			if(vocabulary!=null){
				vocabulary.xaefxt(ch);
			}
			return 0;
		}

		/// <summary>
		/// Returns 0 whether the matcher accepts or rejects the tag, so a rejected tag is only
		/// counted and never stops the loop. In state 6 the tag skips the matcher entirely.
		/// </summary>
		public int dvmord(tommlo tag){
			int result=0;
			this.tagCount+=1L;
			if(traceEnabled){
				dvmorp(this.output,this.depth,"Could not match tag: "+tag.svropw);
			}
			if(this.dvmora()==6){
				this.eofTagCount+=1L;
				if(traceEnabled){
					dvmorp(this.output,this.depth,"On eof");
				}
				return result;
			}
			result=this.matcher.psgsxs(tag,this.depth);
			if(result==0){
				this.acceptedTagCount+=1L;
			}
			else{
				this.rejectedTagCount+=1L;
				result=0;
			}
			return result;
		}

		/// <summary>
		/// Opens a group. It raises the depth and lets the current vocabulary react, then pushes
		/// the state and replaces it with a copy whose kvnsku is true. It then calls xaefxw on the
		/// vocabulary of the new state.
		/// </summary>
		public int dvmore(){
			int result=0;
			this.startTagCount+=1L;
			this.depth++;
			this.openCount++;
			if(this.dvmora()==6){
				this.eofOpenCount+=1L;
			}
			tommld vocabulary=this.dvmoqq();
			bool flag=false;
			if(vocabulary!=null){
				if(traceEnabled){
					dvmorp(this.output,this.depth,"Open Voc");
					dvmorp(this.output,this.depth,string.Format("Not Open [{0}]",vocabulary));
				}
				flag=vocabulary.xaefxx();
				if(traceEnabled){
					dvmorp(this.output,this.depth,"Close Voc");
				}
			}
			this.stateStack.Push(this.state);
			this.state=new tommkv(this.state);
			this.state.kvnsku=true;
			vocabulary=this.dvmoqq();
			if(traceEnabled){
				dvmorp(this.output,this.depth,"Vocab");
				if(this.lastTag!=null){
					dvmorp(this.output,this.depth,"Tag: "+this.lastTag.svropw);
				}
				dvmorp(this.output,this.depth,string.Format("{0}: Start Tag Indent",this.depth));
				dvmorp(this.output,this.depth,string.Format("Not Open [{0}]",vocabulary));
			}
			if(vocabulary!=null){
				flag=vocabulary.xaefxw();
			}
			if(traceEnabled){
				dvmorp(this.output,this.depth,string.Format("Return: {0}",flag));
			}
			return result;
		}

		public void dvmorf(Stream input,tommml target){
			if(input==null || target==null){
				return;
			}
			// Mode 0 run; any exception from the loop is swallowed and the end time is still
			// recorded.
			this.Initialize(0,target,input,this.host,null);
			this.startTime=DateTime.Now;
			this.startTicks=this.startTime.Ticks/1333L;
			this.dvmorr("");
			this.depth=0;
			try{
				this.dvmosf();
			}
			catch
			{
			}
			this.endTime=DateTime.Now;
			this.endTicks=this.endTime.Ticks/1333L;
		}

		public void dvmorg(tommhk tagHandler,Stream input,tommml target){
			if(input==null || target==null || tagHandler==null){
				return;
			}
			this.Initialize(7,target,input,this.host,tagHandler);
			this.startTime=DateTime.Now;
			this.startTicks=this.startTime.Ticks/1333L;
			this.dvmorr("");
			this.depth=0;
			try{
				this.dvmosf();
			}
			catch
			{
			}
			this.endTime=DateTime.Now;
			this.endTicks=this.endTime.Ticks/1333L;
		}

		public void dvmorh(Stream input,tommml target,tommks source){
			if(input==null || target==null || source==null){
				return;
			}
			// Mode 1 run with a null host. Definitions are loaded after the empty-name vocabulary
			// is chosen, and depth starts at 1, so the loop processes data bytes even before any
			// group opens.
			this.Initialize(1,target,input,null,null);
			this.startTime=DateTime.Now;
			this.startTicks=this.startTime.Ticks/1333L;
			this.dvmorr("");
			this.LoadDefinitions(source);
			this.dvmory(1335);
			this.depth=1;
			this.dvmosf();
			this.endTime=DateTime.Now;
			this.endTicks=this.endTime.Ticks/1333L;
		}

		public bool dvmori(){
			return this.dvmoqp()==6;
		}

		public bool dvmorj(){
			if(!this.dvmorl()){
				return this.dvmork();
			}
			return true;
		}

		public bool dvmork(){
			return this.dvmoqp()==1;
		}

		public bool dvmorl(){
			return this.dvmoqp()==0;
		}

		public bool dvmorm(){
			return this.optionFlag;
		}

		public bool dvmorn(){
			return this.secondaryFlag;
		}

		public bool dvmoro(){
			return this.state.kvnsku;
		}

		/// <summary>
		/// Always writes the message to the console. It copies the message to a tommml or tommgy
		/// target only, prefixed by character code 38 repeated level*6 times; for level 2 that is
		/// 12 characters, and a negative level counts as 0.
		/// </summary>
		public static void dvmorp(object target,int level,string message){
			TextWriter textWriter=Console.Out;
			textWriter.WriteLine(message);
			if(target==null){
				return;
			}
			if(level<0){
				level=0;
			}
			string indent=new string((char)38,level*6);
			if(target is tommml){
				((tommml)target).ieopga(new tommnb("VIS: "+indent+message));
				return;
			}
			// A tommgz exception thrown by a tommgy target is ignored, so tracing cannot abort
			// parsing.
			if(target is tommgy){
				try{
					((tommgy)target).yluevo(new tommnb("VIS: "+indent+message));
				}
				catch(tommgz)
				{
				}
			}
		}

		public void dvmorq(tommjp listener){
			this.listeners.Remove(listener);
		}

		/// <summary>
		/// If no vocabulary has that name, the state moves to 6 and eofDepth is recorded; the
		/// return value is false either way.
		/// </summary>
		public bool dvmorr(string name){
			tommld vocabulary=tommlj.nenpou(name);
			if(vocabulary!=null){
				this.state.kvnskr=vocabulary;
				return false;
			}
			this.dvmose();
			return false;
		}

		public bool dvmors(bool value){
			this.state.kvnskt=value;
			return this.state.kvnskt;
		}

		public void dvmort(bool value){
			this.optionFlag=value;
		}

		public void dvmoru(string value){
			this.label=value;
		}

		public void dvmorv(string value,bool flag){
			this.label=value;
			this.dvmort(flag);
		}

		public void dvmorw(bool value){
			this.secondaryFlag=value;
		}

		public bool dvmorx(bool value){
			this.state.kvnsku=value;
			return this.state.kvnsku;
		}

		public int dvmory(int value){
			this.state.kvnskv=value;
			return this.state.kvnskv;
		}

		/// <summary>
		/// Enters state 1, in which ProcessChar counts down pendingCount bytes before returning to
		/// state 0.
		/// </summary>
		public void dvmorz(long count){
			this.dvmosa(1);
			this.pendingCount=count;
		}

		public int dvmosa(int value){
			this.state.kvnsky=value;
			return this.state.kvnsky;
		}

		/// <summary>
		/// Enters state 7 for count bytes; dvmosc does the same with a long count.
		/// </summary>
		public void dvmosb(int count){
			this.dvmosa(7);
			this.skipCount=(long)count;
		}

		public void dvmosc(long count){
			this.dvmosa(7);
			this.skipCount=count;
		}

		public void dvmosd(){
			this.dvmosa(0);
		}

		public void dvmose(){
			this.dvmosa(6);
			this.eofDepth=this.depth;
		}

		/// <summary>
		/// Main loop; it resets the state to 0 first, which clears a state 6 set by dvmorr. In
		/// state 7 every byte, markers included, goes straight to ProcessChar. Only a normal end of
		/// stream calls xaefxr on the current vocabulary; every early return skips it.
		/// </summary>
		public void dvmosf(){
			int current=0;
			this.dvmosa(0);
			while((current=this.reader.ReadByte())!=-1){
				this.charCount+=1L;
				if(this.dvmora()==7){
					if(this.ProcessChar(current)!=0){
						return;
					}
					continue;
				}
				// Bytes 17 and 74 are dropped; other bytes up to 74 fall through to data handling.
				if(current<=74){
					if(current==17 || current==74){
						continue;
					}
				}
				else if(current==136){
					if(this.ParseTag(this.reader)!=0){
						return;
					}
					continue;
				}
				else if(current==66){
					this.dvmore();
					continue;
				}
				else if(current==68){
					this.dvmorc();
					continue;
				}
				// At depth 0, data bytes are ignored.
				if(this.depth!=0){
					// In state 2, two bytes are joined as decimal text, so 52 then 49 give "5249".
					// That text is parsed with the numeric style flags and the result is
					// dispatched as one value; end of input or a parse failure ends the run.
					if(this.dvmora()==2){
						StringBuilder code=new StringBuilder();
						code.Append(current);
						if((current=this.reader.ReadByte())==-1){
							return;
						}
						this.charCount+=1L;
						code.Append(current);
						try{
							current=int.Parse(code.ToString(),(NumberStyles)2583);
						}
						catch{
							return;
						}
						this.dvmosa(0);
					}
					if(this.ProcessChar(current)!=0){
						return;
					}
				}
			}
			tommld vocabulary=this.dvmoqq();
			if(vocabulary!=null){
				vocabulary.xaefxr();
			}
		}
	}
}
