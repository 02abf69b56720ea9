/*
 * Abstract base for handlers that receive characters, keywords and group open and close events,
 * with subclasses supplying the handling and Reset. The protected Notify methods forward each
 * event to every registered tmkzre listener. SetContext swaps the context the handler works in.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions {
   abstract class DestinationHandler {
      public abstract bool Begin();
      public abstract bool HandleCharacter(int character);
      public abstract bool End();
      public abstract bool HandleKeyword(tmkzrq keyword);
      public abstract bool OpenGroup();
      public abstract bool CloseGroup();
      public abstract void Reset();
      protected DestinationHandler() {
         context = null;
      }
      protected DestinationHandler(tmkzqw initialContext) {
         context = initialContext;
      }
      /// <summary>
      /// Walks the list in order, so a listener added twice is called twice. The return value is a
      /// fixed constant, not a result from any listener.
      /// </summary>
      protected int NotifyCharacter(int value) {
         foreach (tmkzre listener in listeners) {
            listener.aaqlqi(value);
         }
         return tmless.cilcdv(0);
      }
      /// <summary>
      /// Returns null after notifying, whatever the listeners do.
      /// </summary>
      protected tmkzrq NotifyKeyword(tmkzrq keyword) {
         foreach (tmkzre listener in listeners) {
            listener.niekvg(keyword);
         }
         return null;
      }
      protected int NotifyCharacterProcessed(int value) {
         foreach (tmkzre listener in listeners) {
            listener.aaqlqk(value);
         }
         return tmless.cilcdv(0);
      }
      protected tmkzrq NotifyKeywordProcessed(tmkzrq keyword) {
         foreach (tmkzre listener in listeners) {
            listener.niekvh(keyword);
         }
         return null;
      }
      protected int NotifyCharacterSkipped(int value) {
         foreach (tmkzre listener in listeners) {
            listener.aaqlqm(value);
         }
         return tmless.cilcdv(0);
      }
      protected bool NotifyGroupStart() {
         foreach (tmkzre listener in listeners) {
            listener.aaqlqn();
         }
         return tmless.cilcdv(2) != 0;
      }
      protected tmkzrq NotifyKeywordSkipped(tmkzrq keyword) {
         foreach (tmkzre listener in listeners) {
            listener.niekvi(keyword);
         }
         return null;
      }
      protected bool NotifyGroupEnd() {
         foreach (tmkzre listener in listeners) {
            listener.aaqlqp();
         }
         return tmless.cilcdv(2) != 0;
      }
      /// <summary>
      /// Has no duplicate check, so the same listener can be added more than once.
      /// </summary>
      public bool AddListener(tmkzre listener) {
         listeners.Add(listener);
         return tmless.cilcdv(2) != 0;
      }
      /// <summary>
      /// Default kind constant, which subclasses may override.
      /// </summary>
      public virtual int GetKind() {
         return tmless.cilcdv(3);
      }
      public bool IsFinished() {
         return finished;
      }
      /// <summary>
      /// Removes only the first occurrence found by IndexOf. If the listener is absent, the list is
      /// unchanged and the not-found result is returned.
      /// </summary>
      public bool RemoveListener(tmkzre listener) {
         int index = listeners.IndexOf(listener);
         if (index < tmless.cilcdv(0)) {
            return tmless.cilcdv(0) != 0;
         }
         listeners.RemoveAt(index);
         return tmless.cilcdv(2) != 0;
      }
      public virtual void SetContext(tmkzqw newContext) {
         // The loop body runs at most once. If a context is already set and equals newContext, the
         // method returns with no change. Otherwise it falls through and assigns newContext, which
         // also happens when the current context is null.
         for (tmkzqw current = context; current != null; ) {
            if (context.Equals(newContext)) {
               return;
            }
            else {
               break;
            }
         }
         context = newContext;
      }
      /// <summary>
      /// Static, so every handler instance shares one listener list, and a listener registered
      /// through one handler receives events from all of them.
      /// </summary>
      private readonly static ArrayList listeners = new ArrayList();
      protected tmkzrq currentKeyword;
      protected bool finished;
      protected tmkzqw context;
   }
}
