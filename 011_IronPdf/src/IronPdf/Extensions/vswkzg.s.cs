using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal class vswkzg
	{
		public static readonly string jsywsn = vswlnh.clrklj(vswqqi.ymnhmw("𗭼뮹鿰䖸淛䅥灾ﵤ㫢땎豤㶘棳ﳧ㝟鱩물䎧测㙏", 59850), vswqqf.ymnhmm(816));

		private Dictionary<string, object> properties;

		private string licenseText;

		private string licenseName;

		private string formatVersion;

		private DateTime? expiration;

		private bool isEncrypted;

		public Dictionary<string, object> mlgoix
		{
			get
			{
				return properties;
			}
		}

		public virtual string Name
		{
			get
			{
				return licenseName;
			}
		}

		public virtual string wseekn
		{
			get
			{
				return licenseText;
			}
		}

		public virtual DateTime? mlgoiz
		{
			get
			{
				return expiration;
			}
			set
			{
				expiration = value;
			}
		}

		public virtual string mlgoja
		{
			get
			{
				return formatVersion;
			}
		}

		public virtual bool mlgojb
		{
			get
			{
				return isEncrypted;
			}
		}

		public vswkzg(string name)
			: this(name, string.Empty)
		{
		}

		public vswkzg(string name, string text)
		{
			if (name == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("殼汒醸뾦橓奛碏巻繡싫泸誏䵍嫈刴ﺴᕔ옍樱讻鮻蔵", 59888), vswqqf.ymnhmm(800)));
			}
			licenseName = name;
			licenseText = text;
			properties = new Dictionary<string, object>();
			formatVersion = jsywsn;
		}

		public static vswkzg Create(string report, string password = null)
		{
			if (report == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("殼汒醸뾦橓奛碏巻繡싫泸誏䵍嫈刴ﺴᕔ옍樱讻鮻蔵", 63056), vswqqf.ymnhmm(801)));
			}
			vswkzy document = vswkzv.ptpttb(report) as vswkzy;
			if (document == null)
			{
				throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("殼汒醸뾦橓奛碏戆睃그泿傣䶅唸찔䇲뻶잲痨嚆讜诌뗜場鵚", 63438), vswqqf.ymnhmm(802)));
			}
			string name = (string)document[vswlnh.clrklj(vswqqi.ymnhmw("懿汏醯뾙橈奞礔坃縉싃泊認䵇嫉刾ﺳᕭ옉樲訟鰽苐筛䕥雭탷皉", 59740), vswqqf.ymnhmm(803))];
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("覰汌醬냌橍奻碁岃繖싇沔誯䵶嫺刢﻿ᕾ옖横訰鰾芏筀䕺軪톹", 57885), vswqqf.ymnhmm(804)));
			}
			if ((string)document[vswlnh.clrklj(vswqqi.ymnhmw("觸汏醡냗橉奿碉巀繜싑沱認䵏嫜列ﺃᕹ옘樷詴鰺苘筝䕡", 60355), vswqqf.ymnhmm(805))] != jsywsn)
			{
				throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("覰汌醬냌橍奻碉岊繜싍沰誸䵏嫊判ﻷᕧ옒横訖鱪苓筄䕡鞼톽疚", 59853), vswqqf.ymnhmm(806)));
			}
			vswkzg result = new vswkzg(name, report);
			DateTime expires;
			if (DateTime.TryParse((string)document[vswlnh.clrklj(vswqqi.ymnhmw("懵汆醪냄樔奔碗屫繌싉沮誐䵓嫖划ﺶᕞ옌横訙鱹苃筞䕇雮탻", 60451), vswqqf.ymnhmm(807))], out expires))
			{
				result.mlgoiz = expires;
			}
			bool encrypted = (bool)document[vswlnh.clrklj(vswqqi.ymnhmw("覯汵醥쁺樼奛碇巖繌살浧說䳺喚刨ￋᕷ옘桶訔鰜舵筁回軨톉痛廂裭ᯕ", 63478), vswqqf.ymnhmm(808))];
			result.isEncrypted = encrypted;
			object payload = document[vswlnh.clrklj(vswqqi.ymnhmw("", 59183), vswqqf.ymnhmm(809))];
			if (payload == null)
			{
				throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("覧汶醨냈橄奂碃岣繆싉沒語䵂嫏切ﺿᕠ옘横訹鱠茰等䕟電탂皀", 58909), vswqqf.ymnhmm(810)));
			}
			if (encrypted)
			{
				if (string.IsNullOrEmpty(password))
				{
					return result;
				}
				string payloadText = payload as string;
				if (payloadText != null)
				{
					vswkzi decryptor = new vswkzl(password).xbooxm();
					if (decryptor != null)
					{
						try
						{
							payloadText = decryptor.kiowvi(payloadText);
						}
						catch (Exception)
						{
							throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 59674), vswqqf.ymnhmm(811)));
						}
					}
					try
					{
						payload = (vswkzy)vswkzv.ptpttb(payloadText);
						result.isEncrypted = vswqqf.ymnhmm(0) != 0;
						document.kpmopb = payloadText.Contains(vswlnh.clrklj(vswqqi.ymnhmw("", 59981), vswqqf.ymnhmm(812)));
						document[vswlnh.clrklj(vswqqi.ymnhmw("覯汵醥쁺樼奛碇巖繌살浧說䳺喚刨ￋᕷ옘桶訔鰜舵筁回軨톉痛廂裭ᯕ", 63478), vswqqf.ymnhmm(808))] = vswqqf.ymnhmm(0) != 0;
						document[vswlnh.clrklj(vswqqi.ymnhmw("", 59183), vswqqf.ymnhmm(809))] = payload;
						result.licenseText = document.ToString();
					}
					catch (Exception ex)
					{
						throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("霤淝鷴廾蝃도絼䑭靟炓쇌蠫綧냙ㅎ㢦ᶍ퓌攸ыꞻ큶㼚켳鐕⍔㔍ퟮ傗冶鏢蝗趶㡼㺨楱", 57718), vswqqf.ymnhmm(813)), ex);
					}
				}
			}
			try
			{
				vswkzy payloadDocument = payload as vswkzy;
				if (payloadDocument != null)
				{
					vswkzy entries = payloadDocument[vswlnh.clrklj(vswqqi.ymnhmw("覣毅釹쓭繺녇姜晇層驩싈揣씆萾闔쉰摫믜敔銜料瘩뻙萏굌裭", 59227), vswqqf.ymnhmm(814))] as vswkzy;
					if (entries != null)
					{
						foreach (vswkzw entry in entries)
						{
							result.mlgoix.Add(entry.jurukv, entry.jurukw);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("蹍Ͷ蹟ͷ蹤οⰠ㥦蹂ͯ蹈Ϝᰄ㵸ꪷ꺧㭽Ḇ툳鎵詿㥕ꪳꮵᾔ垌薂煺Ⲅ曋⡣쿃唊坫㟒᣽븑棤", 60359), vswqqf.ymnhmm(815)), ex);
			}
			return result;
		}

		public virtual void myhjgi()
		{
		}
	}
}
