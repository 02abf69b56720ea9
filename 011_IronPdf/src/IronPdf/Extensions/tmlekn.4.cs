/*
 * Runs async reading steps of an XML reader over a buffered character array, budvip.euftcg, read
 * from budvip.euftch up to budvip.euftci. Each step either scans characters already in the buffer
 * and returns a finished task, or starts a struct state machine through AsyncTaskMethodBuilder and
 * returns that builder's Task. xltwek drives xltwem in a loop, and the field budvle tells it which
 * step comes next. The steps share the buffer, an entry stack budvit indexed by budviu, and the
 * current node budvij.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;

namespace IronPdf.Extensions
{
   internal sealed partial class tmlekn : tmleki, tmleil, tmleim
   {
      private Task xltwef(int value)
      {
         // The state machine takes this instance and the value. State -1 marks it as not started.
         // Start runs it on a local copy of the builder, and the Task is read from the struct's
         // own builder field.
         tmlekn.obulpg stateMachine = default;
         stateMachine.bertdt = this;
         stateMachine.bertdu = value;
         stateMachine.bertds = AsyncTaskMethodBuilder.Create();
         stateMachine.bertdr = -1;
         AsyncTaskMethodBuilder builder = stateMachine.bertds;
         builder.Start(ref stateMachine);
         return stateMachine.bertds.Task;
      }

      private Task xltweg()
      {
         // Looks at the budvit entry below the top and adds the lengths of its two arrays plus a
         // fixed amount. If fewer characters than that are buffered, the state-machine path xltweh
         // runs; otherwise xltwej runs.
         tmlekn.obuloi obuloi = budvit[budviu - tmless.cilcdv(2)];
         int length = obuloi.obkvmt.Length;
         int length2 = obuloi.obkvms.Length;
         if (budvip.euftci - budvip.euftch < length + length2 + tmless.cilcdv(2))
         {
            return xltweh();
         }
         return xltwej();
      }

      private Task xltweh()
      {
         tmlekn.obulph stateMachine = default;
         stateMachine.yifudn = this;
         stateMachine.yifudl = -1;
         stateMachine.yifudm = AsyncTaskMethodBuilder.Create();
         AsyncTaskMethodBuilder builder = stateMachine.yifudm;
         builder.Start(ref stateMachine);
         return stateMachine.yifudm.Task;
      }

      private Task xltwei()
      {
         tmlekn.obulpi stateMachine = default;
         stateMachine.fykohl = this;
         stateMachine.fykohj = -1;
         stateMachine.fykohk = AsyncTaskMethodBuilder.Create();
         AsyncTaskMethodBuilder builder = stateMachine.fykohk;
         builder.Start(ref stateMachine);
         return stateMachine.fykohk.Task;
      }

      private Task xltwek(int offset, tmlekn.obuloi entry, tmlein scope)
      {
         // As long as tmleib.xkokew accepts the current task, budvle picks the next step: mutktc
         // scans again, mutktd moves on to xltwen, and mutkte returns. When xkokew rejects the
         // task, it goes to xltwel with the same arguments.
         Task task = xltwem(offset, entry, scope);
         while (true)
         {
            if (!tmleib.xkokew(task))
            {
               return xltwel(task, offset, entry, scope);
            }
            switch (budvle)
            {
            case tmlekn.obuloc.mutktc:
               task = xltwem(offset, entry, scope);
               break;
            case tmlekn.obuloc.mutktd:
               task = xltwen();
               break;
            case tmlekn.obuloc.mutkte:
               return task;
            }
         }
      }

      private Task xltwem(int offset, tmlekn.obuloi entry, tmlein scope)
      {
         while (true)
         {
            // The scan begins offset characters past the buffer start. If the buffer ends there,
            // budvle is set and the step returns at once.
            int position = budvip.euftch + offset;
            char[] chars = budvip.euftcg;
            if (position == budvip.euftci)
            {
               budvle = (tmlekn.obuloc)tmless.cilcdv(2);
               return Task.CompletedTask;
            }
            bool isNameChar = (byte)tmless.cilcdv(0) != 0;
            // A character accepted by budvhn.pxlhuj, or equal to one fixed character, hands the
            // work to xltweo for this entry.
            if (budvhn.pxlhuj(chars[position]) || chars[position] == tmless.cilcdv(61))
            {
               isNameChar = (byte)tmless.cilcdv(2) != 0;
            }
            if (isNameChar)
            {
               return xltweo(entry);
            }
            if (chars[position] != tmless.cilcdv(109))
            {
               char current;
               // Skips characters accepted by budvhn.pxlhui. Two particular characters also call
               // xltwaw with the advanced position; for the second of these, a directly following
               // first character is consumed together with it.
               while (budvhn.pxlhui(current = chars[position]))
               {
                  position += tmless.cilcdv(2);
                  if (current == tmless.cilcdv(16))
                  {
                     xltwaw(position);
                  }
                  else if (current == tmless.cilcdv(73))
                  {
                     if (chars[position] == tmless.cilcdv(16))
                     {
                        position += tmless.cilcdv(2);
                     }
                     else if (position == budvip.euftci && !budvip.euftcv)
                     {
                        continue;
                     }
                     xltwaw(position);
                  }
               }
            }
            if (chars[position] != tmless.cilcdv(109))
            {
               if (position == budvip.euftci)
               {
                  budvle = (tmlekn.obuloc)tmless.cilcdv(2);
                  return Task.CompletedTask;
               }
               // Any other character that is not at the buffer end goes to xltwbp with a fixed
               // message id, and the scan starts over.
               xltwbp(position, tmlesr.cilcds(734405));
               continue;
            }
            // Found the closing character: pops the stack, links the entry to scope, moves the
            // buffer start past the character and makes the new top the current node. budvir
            // depends on whether entries remain below.
            budviu -= tmless.cilcdv(2);
            entry.obkvna = scope;
            budvip.euftch = position + tmless.cilcdv(2);
            budvij = budvit[budviu];
            entry.obkvmr = (XmlNodeType)tmless.cilcdv(42);
            budvir = (tmlekn.obulnv)(budviu > tmless.cilcdv(0) ? (int)budviq : tmless.cilcdv(1));
            budviq = (tmlekn.obulnv)tmless.cilcdv(33);
            budvle = (tmlekn.obuloc)tmless.cilcdv(4);
            return Task.CompletedTask;
         }
      }

      private Task xltwen()
      {
         tmlekn.obulpk stateMachine = default;
         stateMachine.adjfns = this;
         stateMachine.adjfnq = -1;
         stateMachine.adjfnr = AsyncTaskMethodBuilder.Create();
         AsyncTaskMethodBuilder builder = stateMachine.adjfnr;
         builder.Start(ref stateMachine);
         return stateMachine.adjfnr.Task;
      }

      private Task xltweo(tmlekn.obuloi entry)
      {
         tmlekn.obulpl stateMachine = default;
         stateMachine.onsogf = this;
         stateMachine.onsoge = entry;
         stateMachine.onsogc = -1;
         stateMachine.onsogd = AsyncTaskMethodBuilder.Create();
         AsyncTaskMethodBuilder builder = stateMachine.onsogd;
         builder.Start(ref stateMachine);
         return stateMachine.onsogd.Task;
      }

      private Task xltwep()
      {
         tmlekn.obulpm stateMachine = default;
         stateMachine.xuvjkp = this;
         stateMachine.xuvjkn = -1;
         stateMachine.xuvjko = AsyncTaskMethodBuilder.Create();
         AsyncTaskMethodBuilder builder = stateMachine.xuvjko;
         builder.Start(ref stateMachine);
         return stateMachine.xuvjko.Task;
      }

      private Task xltweq(int offset, char quote, tmlekn.obuloi entry)
      {
         tmlekn.obulpn stateMachine = default;
         stateMachine.btsshq = this;
         stateMachine.btsshp = offset;
         stateMachine.btsshr = quote;
         stateMachine.btsshu = entry;
         stateMachine.btsshn = -1;
         stateMachine.btssho = AsyncTaskMethodBuilder.Create();
         AsyncTaskMethodBuilder builder = stateMachine.btssho;
         builder.Start(ref stateMachine);
         return stateMachine.btssho.Task;
      }

      private Task<bool> xltwer()
      {
         int index = tmless.cilcdv(0);
         // A non-zero budvkj skips the scan and goes straight to xltwes with null.
         if (budvkj != 0)
         {
            return xltwes(null);
         }
         budvij.dewhmn(budvip.ijdffg, budvip.ijdffh);
         // xltweu returns a wrapper. When inneiy is false the result is still pending, so its
         // flwkbe() is passed to xltwes.
         tmlehp<tmlehy<int, int, int, bool>> pending = xltweu(index);
         if (!pending.inneiy)
         {
            return xltwes(pending.flwkbe());
         }
         tmlehy<int, int, int, bool> result = pending.innejb;
         int start = result.xusedi;
         int end = result.xusedj;
         index = result.xusedk;
         bool hasValue = result.xusedl;
         if (!hasValue)
         {
            return xltwes(pending.flwkbe());
         }
         // An empty range, such as start 10 and end 10, yields the shared result from xltwet. For
         // start 10 and end 14, dewhmq gets four characters starting at index 10.
         if (end - start == 0)
         {
            return xltwet();
         }
         // The node type comes from the index that xltweu returned. None is treated like an empty
         // range.
         XmlNodeType nodeType = xltwbf(index);
         if (nodeType == XmlNodeType.None)
         {
            return xltwet();
         }
         budvij.dewhmq(nodeType, budvip.euftcg, start, end - start);
         return tmleib.lyndke;
      }

      private Task<bool> xltwet()
      {
         // Returns the cached task tmleib.lyndkf, which both early exits of xltwer share.
         return tmleib.lyndkf;
      }
   }
}
