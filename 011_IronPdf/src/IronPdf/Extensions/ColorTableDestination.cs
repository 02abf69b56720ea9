/*
 * Collects color settings from a stream of keywords and characters into one pending color.
 * HandleKeyword sends each matched keyword name to a range-checked setter. A matching character or
 * End runs oxlliv, and Reset restores every component. Tint and shade exclude each other, because
 * setting either one below the upper bound pushes the other back to that bound. SetContext and the
 * context constructor read source from the context and start over with an empty entries table.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions {
   sealed partial class ColorTableDestination : DestinationHandler {
      /// <summary>
      /// Lookup table read by FindEntry. SetContext replaces it with a new empty table, which drops
      /// any earlier entries.
      /// </summary>
      private Hashtable entries;
      private int entryCount;
      private tmkzqv source;
      private int red = -1;
      /// <summary>
      /// Tint and shade start at the upper bound of the range, the same value that Reset and the
      /// opposite setter restore.
      /// </summary>
      private int tint = tmless.cilcdv(27);
      private int shade = tmless.cilcdv(27);
      private int green = -1;
      private int blue = -1;
      private int themeIndex = -1;
      public ColorTableDestination() : base(null) {
         entries = new Hashtable();
         entryCount = tmless.cilcdv(0);
      }
      /// <summary>
      /// initialContext must not be null, because uannoo is called on it right away.
      /// </summary>
      public ColorTableDestination(tmkzqw initialContext) : base(initialContext) {
         entries = new Hashtable();
         source = initialContext.uannoo();
         entryCount = tmless.cilcdv(0);
         Reset();
      }
      private void SetRed(int value) {
         if (value >= tmless.cilcdv(0) && value <= tmless.cilcdv(27)) {
            red = value;
         }
      }
      private void SetGreen(int value) {
         if (value >= tmless.cilcdv(0) && value <= tmless.cilcdv(27)) {
            green = value;
         }
      }
      private void SetBlue(int value) {
         if (value >= tmless.cilcdv(0) && value <= tmless.cilcdv(27)) {
            blue = value;
         }
      }
      /// <summary>
      /// Out-of-range values are ignored and leave both fields unchanged. Any accepted value below
      /// the upper bound also moves shade back to that bound, so at most one of the two sits below
      /// the bound.
      /// </summary>
      private void SetTint(int value) {
         if (value < tmless.cilcdv(0) || value > tmless.cilcdv(27)) {
            return;
         }
         tint = value;
         if (value >= tmless.cilcdv(0) && value < tmless.cilcdv(27)) {
            shade = tmless.cilcdv(27);
         }
      }
      /// <summary>
      /// Accepts values from -1 up to the looked-up limit. Anything else, including values below
      /// -1, falls back to -1 instead of being ignored as the other setters do.
      /// </summary>
      private void SetThemeIndex(int value) {
         if (value >= -1 && value <= tmless.cilcdv(42)) {
            themeIndex = value;
            return;
         }
         themeIndex = -1;
      }
      /// <summary>
      /// Mirror of SetTint: out-of-range values are ignored, and a value below the upper bound puts
      /// tint back to that bound.
      /// </summary>
      private void SetShade(int value) {
         if (value < tmless.cilcdv(0) || value > tmless.cilcdv(27)) {
            return;
         }
         shade = value;
         if (value < tmless.cilcdv(27) && value >= tmless.cilcdv(0)) {
            tint = tmless.cilcdv(27);
         }
      }
      public override bool Begin() {
         return tmless.cilcdv(2) != 0;
      }
      /// <summary>
      /// Plain key lookup in entries; no entry is added here.
      /// </summary>
      public tmkzmv FindEntry(string name) {
         return (tmkzmv)entries[name];
      }
      public override bool HandleCharacter(int character) {
         // Only the low 16 bits of character are compared, so larger values wrap before the check.
         ushort num = (ushort)character;
         if (num == tmless.cilcdv(62)) {
            oxlliv();
         }
         return tmless.cilcdv(2) != 0;
      }
      /// <summary>
      /// Runs the same oxlliv step as the matching character, so that step also happens once at the
      /// end even if no matching character arrived.
      /// </summary>
      public override bool End() {
         oxlliv();
         return tmless.cilcdv(2) != 0;
      }
      /// <summary>
      /// The keyword name is compared in turn against five looked-up strings. A match passes the
      /// keyword's ydyofx value to one setter, and keywords that match none are ignored. The return
      /// value is the same either way.
      /// </summary>
      public override bool HandleKeyword(tmkzrq keyword) {
         if (keyword.uhhbhf.Equals(tmlesr.cilcds(488045)))
            SetRed(keyword.ydyofx());
         if (keyword.uhhbhf.Equals(tmlesr.cilcds(488042)))
            SetBlue(keyword.ydyofx());
         if (keyword.uhhbhf.Equals(tmlesr.cilcds(487958)))
            SetGreen(keyword.ydyofx());
         if (keyword.uhhbhf.Equals(tmlesr.cilcds(487964)))
            SetTint(keyword.ydyofx());
         if (keyword.uhhbhf.Equals(tmlesr.cilcds(487963)))
            SetShade(keyword.ydyofx());
         return tmless.cilcdv(2) != 0;
      }
      public override bool OpenGroup() {
         return tmless.cilcdv(2) != 0;
      }
      public override bool CloseGroup() {
         return tmless.cilcdv(2) != 0;
      }
      /// <summary>
      /// Unlike the base version, this switches context even to an equal one. It also discards the
      /// entries, the count and all component values.
      /// </summary>
      public override void SetContext(tmkzqw newContext) {
         context = newContext;
         source = newContext.uannoo();
         entries = new Hashtable();
         entryCount = tmless.cilcdv(0);
         Reset();
      }
      /// <summary>
      /// Restores the initial component values; entries and entryCount are left as they are.
      /// </summary>
      public override void Reset() {
         blue = -1;
         tint = tmless.cilcdv(27);
         shade = tmless.cilcdv(27);
         red = -1;
         themeIndex = -1;
         green = -1;
      }
   }
}
