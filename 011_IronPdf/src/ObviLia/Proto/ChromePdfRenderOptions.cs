/*
 * Holds a set of PDF render settings as a protocol buffers message in which every field tracks
 * whether it was set, apart from holding a value. Scalar fields record this in bits of _hasBits0,
 * while strings and the four nested messages use null for unset. Getters return defaults for unset
 * fields, and setters mark the field present. InternalWriteTo and CalculateSize encode and measure
 * the same present fields and must stay in step. InternalMergeFrom decodes tags back through the
 * same setters. Tags it does not recognise are kept in _unknownFields and written out again after
 * the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace ObviLia.Proto {

  /// <summary>
  /// The Render Options
  /// </summary>
  public sealed class ChromePdfRenderOptions : pb::IMessage<ChromePdfRenderOptions>
      , pb::IBufferMessage
      {
    /// <summary>
    /// Shared by all callers. Each parse asks the factory for a fresh empty instance and fills it
    /// through InternalMergeFrom, so parsed messages do not share state.
    /// </summary>
    private static readonly pb::MessageParser<ChromePdfRenderOptions> _parser = new pb::MessageParser<ChromePdfRenderOptions>(() => new ChromePdfRenderOptions());
    /// <summary>
    /// Stays null until the parser meets a tag with no matching case. From then on it holds those
    /// raw fields, so that InternalWriteTo, CalculateSize, Equals, GetHashCode and MergeFrom carry
    /// them along unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the sixteen scalar fields, one bit each, from 1 (CreatePdfFormsFromHtml)
    /// up to 32768 (CustomPaperHeight). Strings and nested messages do not use it. A set bit means
    /// the field was assigned, even if the value equals its default.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ChromePdfRenderOptions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the message list that RenderReflection.Descriptor holds. Index 5
      // (the sixth entry) must stay in step with where this message sits in that descriptor.
      get { return global::ObviLia.Proto.RenderReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so callers that only hold the non-generic IMessage get the same
      // static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChromePdfRenderOptions() {
    }

    /// <summary>
    /// Copies every field of other, including presence bits and unknown fields, so the copy reports
    /// the same Has values and writes the same fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChromePdfRenderOptions(ChromePdfRenderOptions other) : this() {
      // Copied as a whole, so each scalar keeps its set-or-unset state. The backing values below
      // are copied even for unset fields, where the getters go on hiding them.
      _hasBits0 = other._hasBits0;
      createPdfFormsFromHtml_ = other.createPdfFormsFromHtml_;
      // Strings are immutable, so copying the reference is enough. A null here keeps the field
      // unset in the copy.
      customCssUrl_ = other.customCssUrl_;
      enableJavaScript_ = other.enableJavaScript_;
      // Nested messages are mutable, so each is cloned; a shared instance would let a later change
      // through one message alter the other. A null stays null, keeping the field absent.
      fitToPaperMode_ = other.fitToPaperMode_ != null ? other.fitToPaperMode_.Clone() : null;
      generateUniqueDocumentIdentifiers_ = other.generateUniqueDocumentIdentifiers_;
      grayScale_ = other.grayScale_;
      marginBottom_ = other.marginBottom_;
      marginLeft_ = other.marginLeft_;
      marginRight_ = other.marginRight_;
      marginTop_ = other.marginTop_;
      paperOrientation_ = other.paperOrientation_ != null ? other.paperOrientation_.Clone() : null;
      paperSize_ = other.paperSize_ != null ? other.paperSize_.Clone() : null;
      printHtmlBackgrounds_ = other.printHtmlBackgrounds_;
      renderDelay_ = other.renderDelay_;
      timeout_ = other.timeout_;
      title_ = other.title_;
      viewPortHeight_ = other.viewPortHeight_;
      viewPortWidth_ = other.viewPortWidth_;
      zoom_ = other.zoom_;
      inputEncoding_ = other.inputEncoding_;
      cssMediaType_ = other.cssMediaType_ != null ? other.cssMediaType_.Clone() : null;
      customPaperWidth_ = other.customPaperWidth_;
      customPaperHeight_ = other.customPaperHeight_;
      javascript_ = other.javascript_;
      // Cloned rather than shared, so later merges into this copy do not reach other's set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChromePdfRenderOptions Clone() {
      return new ChromePdfRenderOptions(this);
    }

    /// <summary>Field number for the "CreatePdfFormsFromHtml" field.</summary>
    public const int CreatePdfFormsFromHtmlFieldNumber = 1;
    /// <summary>
    /// Backing value for field 1. It is meaningful only while bit 1 of _hasBits0 is set.
    /// </summary>
    private bool createPdfFormsFromHtml_;
    /// <summary>
    /// Forms creation
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool CreatePdfFormsFromHtml {
      // An unset field reads as false, even if the backing value still holds true from before a
      // Clear call.
      get { if ((_hasBits0 & 1) != 0) { return createPdfFormsFromHtml_; } else { return false; } }
      set {
        // Setting marks the field present even when value is false. An explicit false is therefore
        // still written to the wire and reported by HasCreatePdfFormsFromHtml.
        _hasBits0 |= 1;
        createPdfFormsFromHtml_ = value;
      }
    }
    /// <summary>Gets whether the "CreatePdfFormsFromHtml" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCreatePdfFormsFromHtml {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "CreatePdfFormsFromHtml" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCreatePdfFormsFromHtml() {
      // Drops only the presence bit. The old value stays in the backing field, but the getter
      // hides it, InternalWriteTo and CalculateSize skip it, and GetHashCode ignores it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "CustomCssUrl" field.</summary>
    public const int CustomCssUrlFieldNumber = 2;
    /// <summary>
    /// Presence is the reference itself: null means unset, and any non-null value counts as set.
    /// </summary>
    private string customCssUrl_;
    /// <summary>
    /// Include CSS File - Overrides the css of the page with that of URL or path provided.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomCssUrl {
      // An unset field reads as an empty string; only HasCustomCssUrl tells that apart from a
      // value that was set.
      get { return customCssUrl_ ?? ""; }
      set {
        // Null is rejected with an ArgumentNullException. ClearCustomCssUrl is the way to make the
        // field unset.
        customCssUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "CustomCssUrl" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCustomCssUrl {
      get { return customCssUrl_ != null; }
    }
    /// <summary>Clears the value of the "CustomCssUrl" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCustomCssUrl() {
      // Nulling the reference is what makes HasCustomCssUrl false and keeps field 2 out of the
      // encoded output.
      customCssUrl_ = null;
    }

    /// <summary>Field number for the "EnableJavaScript" field.</summary>
    public const int EnableJavaScriptFieldNumber = 3;
    private bool enableJavaScript_;
    /// <summary>
    /// JavaScript
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool EnableJavaScript {
      // Uses presence bit 2; unset reads as false.
      get { if ((_hasBits0 & 2) != 0) { return enableJavaScript_; } else { return false; } }
      set {
        _hasBits0 |= 2;
        enableJavaScript_ = value;
      }
    }
    /// <summary>Gets whether the "EnableJavaScript" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEnableJavaScript {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "EnableJavaScript" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEnableJavaScript() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "FitToPaperMode" field.</summary>
    public const int FitToPaperModeFieldNumber = 5;
    /// <summary>
    /// A nested message rather than a scalar. It has no presence bit and no Has or Clear members,
    /// so null is the unset state. Any non-null instance, even an empty one, is written as field 5.
    /// </summary>
    private global::ObviLia.Proto.FitToPaperModes fitToPaperMode_;
    /// <summary>
    /// Scales the CSS Page Size to fit the Paper Size
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ObviLia.Proto.FitToPaperModes FitToPaperMode {
      // Returns the live instance, possibly null. Changes made through it change this message, and
      // MergeFrom and the parser add into it when it exists.
      get { return fitToPaperMode_; }
      set {
        // Accepts null, which unsets the field. The instance is stored as given, so the caller's
        // object becomes shared with this message.
        fitToPaperMode_ = value;
      }
    }

    /// <summary>Field number for the "GenerateUniqueDocumentIdentifiers" field.</summary>
    public const int GenerateUniqueDocumentIdentifiersFieldNumber = 6;
    private bool generateUniqueDocumentIdentifiers_;
    /// <summary>
    /// Generate a unique identifier (UUID) for this PDF document
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool GenerateUniqueDocumentIdentifiers {
      // Presence bit 4; unset reads as false.
      get { if ((_hasBits0 & 4) != 0) { return generateUniqueDocumentIdentifiers_; } else { return false; } }
      set {
        _hasBits0 |= 4;
        generateUniqueDocumentIdentifiers_ = value;
      }
    }
    /// <summary>Gets whether the "GenerateUniqueDocumentIdentifiers" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasGenerateUniqueDocumentIdentifiers {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "GenerateUniqueDocumentIdentifiers" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearGenerateUniqueDocumentIdentifiers() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "GrayScale" field.</summary>
    public const int GrayScaleFieldNumber = 7;
    private bool grayScale_;
    /// <summary>
    /// Render the pdf in Gray Scale
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool GrayScale {
      // Presence bit 8; unset reads as false.
      get { if ((_hasBits0 & 8) != 0) { return grayScale_; } else { return false; } }
      set {
        _hasBits0 |= 8;
        grayScale_ = value;
      }
    }
    /// <summary>Gets whether the "GrayScale" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasGrayScale {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "GrayScale" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearGrayScale() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "MarginBottom" field.</summary>
    public const int MarginBottomFieldNumber = 8;
    private double marginBottom_;
    /// <summary>
    /// Margins
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MarginBottom {
      // Presence bit 16; unset reads as 0D. Each of the four margins has its own bit (16, 32, 64,
      // 128), so they can be set and cleared independently.
      get { if ((_hasBits0 & 16) != 0) { return marginBottom_; } else { return 0D; } }
      set {
        _hasBits0 |= 16;
        marginBottom_ = value;
      }
    }
    /// <summary>Gets whether the "MarginBottom" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMarginBottom {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "MarginBottom" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMarginBottom() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "MarginLeft" field.</summary>
    public const int MarginLeftFieldNumber = 9;
    private double marginLeft_;
    /// <summary>
    /// Margins
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MarginLeft {
      // Presence bit 32.
      get { if ((_hasBits0 & 32) != 0) { return marginLeft_; } else { return 0D; } }
      set {
        _hasBits0 |= 32;
        marginLeft_ = value;
      }
    }
    /// <summary>Gets whether the "MarginLeft" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMarginLeft {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "MarginLeft" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMarginLeft() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "MarginRight" field.</summary>
    public const int MarginRightFieldNumber = 10;
    private double marginRight_;
    /// <summary>
    /// Margins
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MarginRight {
      // Presence bit 64.
      get { if ((_hasBits0 & 64) != 0) { return marginRight_; } else { return 0D; } }
      set {
        _hasBits0 |= 64;
        marginRight_ = value;
      }
    }
    /// <summary>Gets whether the "MarginRight" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMarginRight {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "MarginRight" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMarginRight() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "MarginTop" field.</summary>
    public const int MarginTopFieldNumber = 11;
    private double marginTop_;
    /// <summary>
    /// Margins
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MarginTop {
      // Presence bit 128, the top bit of the low byte of _hasBits0.
      get { if ((_hasBits0 & 128) != 0) { return marginTop_; } else { return 0D; } }
      set {
        _hasBits0 |= 128;
        marginTop_ = value;
      }
    }
    /// <summary>Gets whether the "MarginTop" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMarginTop {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "MarginTop" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMarginTop() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "PaperOrientation" field.</summary>
    public const int PaperOrientationFieldNumber = 12;
    /// <summary>
    /// Nested message like FitToPaperMode: null means unset, and the copy constructor, MergeFrom
    /// and the parser all treat it that way.
    /// </summary>
    private global::ObviLia.Proto.PdfPaperOrientation paperOrientation_;
    /// <summary>
    /// Paper Orientation
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ObviLia.Proto.PdfPaperOrientation PaperOrientation {
      get { return paperOrientation_; }
      set {
        paperOrientation_ = value;
      }
    }

    /// <summary>Field number for the "PaperSize" field.</summary>
    public const int PaperSizeFieldNumber = 13;
    /// <summary>
    /// Same null-as-unset rule, written as field 13 with tag byte 106.
    /// </summary>
    private global::ObviLia.Proto.PdfPaperSize paperSize_;
    /// <summary>
    /// Paper Size
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ObviLia.Proto.PdfPaperSize PaperSize {
      get { return paperSize_; }
      set {
        paperSize_ = value;
      }
    }

    /// <summary>Field number for the "PrintHtmlBackgrounds" field.</summary>
    public const int PrintHtmlBackgroundsFieldNumber = 14;
    private bool printHtmlBackgrounds_;
    /// <summary>
    /// Display background
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool PrintHtmlBackgrounds {
      // Presence bit 256, the first bit past the low byte of _hasBits0.
      get { if ((_hasBits0 & 256) != 0) { return printHtmlBackgrounds_; } else { return false; } }
      set {
        _hasBits0 |= 256;
        printHtmlBackgrounds_ = value;
      }
    }
    /// <summary>Gets whether the "PrintHtmlBackgrounds" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPrintHtmlBackgrounds {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "PrintHtmlBackgrounds" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPrintHtmlBackgrounds() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "RenderDelay" field.</summary>
    public const int RenderDelayFieldNumber = 15;
    private int renderDelay_;
    /// <summary>
    /// In Milliseconds
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RenderDelay {
      // Presence bit 512. The value goes on the wire as a varint of the signed int, so a negative
      // value costs ten bytes there; see CalculateSize.
      get { if ((_hasBits0 & 512) != 0) { return renderDelay_; } else { return 0; } }
      set {
        _hasBits0 |= 512;
        renderDelay_ = value;
      }
    }
    /// <summary>Gets whether the "RenderDelay" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRenderDelay {
      get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "RenderDelay" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRenderDelay() {
      _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "Timeout" field.</summary>
    public const int TimeoutFieldNumber = 16;
    private int timeout_;
    /// <summary>
    /// In Milliseconds
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Timeout {
      // Presence bit 1024. This is the first field whose tag needs two bytes, since 16 shifted
      // left by three gives 128.
      get { if ((_hasBits0 & 1024) != 0) { return timeout_; } else { return 0; } }
      set {
        _hasBits0 |= 1024;
        timeout_ = value;
      }
    }
    /// <summary>Gets whether the "Timeout" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTimeout {
      get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "Timeout" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTimeout() {
      _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 17;
    private string title_;
    /// <summary>
    /// Specify Page Title
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Title {
      // Same null-as-unset rule as CustomCssUrl; unset reads as an empty string.
      get { return title_ ?? ""; }
      set {
        // Null is rejected; use ClearTitle to unset.
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "Title" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTitle {
      get { return title_ != null; }
    }
    /// <summary>Clears the value of the "Title" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTitle() {
      title_ = null;
    }

    /// <summary>Field number for the "ViewPortHeight" field.</summary>
    public const int ViewPortHeightFieldNumber = 18;
    private int viewPortHeight_;
    /// <summary>
    /// Virtual Browser Height
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ViewPortHeight {
      // Presence bit 2048; unset reads as 0.
      get { if ((_hasBits0 & 2048) != 0) { return viewPortHeight_; } else { return 0; } }
      set {
        _hasBits0 |= 2048;
        viewPortHeight_ = value;
      }
    }
    /// <summary>Gets whether the "ViewPortHeight" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasViewPortHeight {
      get { return (_hasBits0 & 2048) != 0; }
    }
    /// <summary>Clears the value of the "ViewPortHeight" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearViewPortHeight() {
      _hasBits0 &= ~2048;
    }

    /// <summary>Field number for the "ViewPortWidth" field.</summary>
    public const int ViewPortWidthFieldNumber = 19;
    private int viewPortWidth_;
    /// <summary>
    /// Virtual Browser Width
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ViewPortWidth {
      // Presence bit 4096; unset reads as 0.
      get { if ((_hasBits0 & 4096) != 0) { return viewPortWidth_; } else { return 0; } }
      set {
        _hasBits0 |= 4096;
        viewPortWidth_ = value;
      }
    }
    /// <summary>Gets whether the "ViewPortWidth" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasViewPortWidth {
      get { return (_hasBits0 & 4096) != 0; }
    }
    /// <summary>Clears the value of the "ViewPortWidth" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearViewPortWidth() {
      _hasBits0 &= ~4096;
    }

    /// <summary>Field number for the "Zoom" field.</summary>
    public const int ZoomFieldNumber = 20;
    private int zoom_;
    /// <summary>
    /// Scale of zoom in percentage
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Zoom {
      // Presence bit 8192. It is stored as a whole number, so fractional percentages cannot be
      // carried.
      get { if ((_hasBits0 & 8192) != 0) { return zoom_; } else { return 0; } }
      set {
        _hasBits0 |= 8192;
        zoom_ = value;
      }
    }
    /// <summary>Gets whether the "Zoom" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasZoom {
      get { return (_hasBits0 & 8192) != 0; }
    }
    /// <summary>Clears the value of the "Zoom" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearZoom() {
      _hasBits0 &= ~8192;
    }

    /// <summary>Field number for the "InputEncoding" field.</summary>
    public const int InputEncodingFieldNumber = 21;
    private string inputEncoding_;
    /// <summary>
    /// Html Encoding setting
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string InputEncoding {
      // Null-as-unset string like Title, written as field 21.
      get { return inputEncoding_ ?? ""; }
      set {
        inputEncoding_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "InputEncoding" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasInputEncoding {
      get { return inputEncoding_ != null; }
    }
    /// <summary>Clears the value of the "InputEncoding" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearInputEncoding() {
      inputEncoding_ = null;
    }

    /// <summary>Field number for the "CssMediaType" field.</summary>
    public const int CssMediaTypeFieldNumber = 22;
    /// <summary>
    /// Nested message, field 22. Null means unset, and no Has or Clear member exists for it.
    /// </summary>
    private global::ObviLia.Proto.PdfCssMediaType cssMediaType_;
    /// <summary>
    /// Select CSS media type
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ObviLia.Proto.PdfCssMediaType CssMediaType {
      get { return cssMediaType_; }
      set {
        cssMediaType_ = value;
      }
    }

    /// <summary>Field number for the "CustomPaperWidth" field.</summary>
    public const int CustomPaperWidthFieldNumber = 23;
    private double customPaperWidth_;
    /// <summary>
    /// Custom Paper width
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double CustomPaperWidth {
      // Presence bit 16384; unset reads as 0D.
      get { if ((_hasBits0 & 16384) != 0) { return customPaperWidth_; } else { return 0D; } }
      set {
        _hasBits0 |= 16384;
        customPaperWidth_ = value;
      }
    }
    /// <summary>Gets whether the "CustomPaperWidth" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCustomPaperWidth {
      get { return (_hasBits0 & 16384) != 0; }
    }
    /// <summary>Clears the value of the "CustomPaperWidth" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCustomPaperWidth() {
      _hasBits0 &= ~16384;
    }

    /// <summary>Field number for the "CustomPaperHeight" field.</summary>
    public const int CustomPaperHeightFieldNumber = 24;
    private double customPaperHeight_;
    /// <summary>
    /// Custom Paper Height
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double CustomPaperHeight {
      // Presence bit 32768, the highest bit used, so sixteen of the thirty-two bits of _hasBits0
      // are taken.
      get { if ((_hasBits0 & 32768) != 0) { return customPaperHeight_; } else { return 0D; } }
      set {
        _hasBits0 |= 32768;
        customPaperHeight_ = value;
      }
    }
    /// <summary>Gets whether the "CustomPaperHeight" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCustomPaperHeight {
      get { return (_hasBits0 & 32768) != 0; }
    }
    /// <summary>Clears the value of the "CustomPaperHeight" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCustomPaperHeight() {
      _hasBits0 &= ~32768;
    }

    /// <summary>Field number for the "Javascript" field.</summary>
    public const int JavascriptFieldNumber = 25;
    private string javascript_;
    /// <summary>
    /// Implement Javascript after page renders
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Javascript {
      // Null-as-unset string, field 25, the highest field number in this message.
      get { return javascript_ ?? ""; }
      set {
        javascript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "Javascript" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasJavascript {
      get { return javascript_ != null; }
    }
    /// <summary>Clears the value of the "Javascript" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearJavascript() {
      javascript_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not a ChromePdfRenderOptions becomes null through the as cast and so
      // compares unequal.
      return Equals(other as ChromePdfRenderOptions);
    }
    /// <summary>
    /// Checks identity first as a shortcut, then compares field by field through the getters.
    /// Because getters return defaults for unset fields, an unset field and one set to its default
    /// compare equal; presence itself is not compared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ChromePdfRenderOptions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CreatePdfFormsFromHtml != other.CreatePdfFormsFromHtml) return false;
      if (CustomCssUrl != other.CustomCssUrl) return false;
      if (EnableJavaScript != other.EnableJavaScript) return false;
      // object.Equals treats two nulls as equal and a null against an instance as unequal.
      // Otherwise it defers to the nested message's own Equals.
      if (!object.Equals(FitToPaperMode, other.FitToPaperMode)) return false;
      if (GenerateUniqueDocumentIdentifiers != other.GenerateUniqueDocumentIdentifiers) return false;
      if (GrayScale != other.GrayScale) return false;
      // Doubles are compared by bit pattern, not with ==, so NaN equals an identical NaN and 0.0
      // differs from -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MarginBottom, other.MarginBottom)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MarginLeft, other.MarginLeft)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MarginRight, other.MarginRight)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MarginTop, other.MarginTop)) return false;
      if (!object.Equals(PaperOrientation, other.PaperOrientation)) return false;
      if (!object.Equals(PaperSize, other.PaperSize)) return false;
      if (PrintHtmlBackgrounds != other.PrintHtmlBackgrounds) return false;
      if (RenderDelay != other.RenderDelay) return false;
      if (Timeout != other.Timeout) return false;
      if (Title != other.Title) return false;
      if (ViewPortHeight != other.ViewPortHeight) return false;
      if (ViewPortWidth != other.ViewPortWidth) return false;
      if (Zoom != other.Zoom) return false;
      if (InputEncoding != other.InputEncoding) return false;
      if (!object.Equals(CssMediaType, other.CssMediaType)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CustomPaperWidth, other.CustomPaperWidth)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CustomPaperHeight, other.CustomPaperHeight)) return false;
      if (Javascript != other.Javascript) return false;
      // Unknown fields count too. Two messages with the same known values but different unread
      // tags are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, so the order of the fields does
      // not affect the result.
      int hash = 1;
      // Only present fields contribute. An explicit false adds false.GetHashCode(), which is 0, so
      // the hash comes out as if the field were unset.
      if (HasCreatePdfFormsFromHtml) hash ^= CreatePdfFormsFromHtml.GetHashCode();
      if (HasCustomCssUrl) hash ^= CustomCssUrl.GetHashCode();
      if (HasEnableJavaScript) hash ^= EnableJavaScript.GetHashCode();
      // Nested messages are hashed when non-null, matching the null-as-unset rule.
      if (fitToPaperMode_ != null) hash ^= FitToPaperMode.GetHashCode();
      if (HasGenerateUniqueDocumentIdentifiers) hash ^= GenerateUniqueDocumentIdentifiers.GetHashCode();
      if (HasGrayScale) hash ^= GrayScale.GetHashCode();
      // Hashed by bit pattern, to agree with the bitwise comparison in Equals.
      if (HasMarginBottom) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MarginBottom);
      if (HasMarginLeft) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MarginLeft);
      if (HasMarginRight) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MarginRight);
      if (HasMarginTop) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MarginTop);
      if (paperOrientation_ != null) hash ^= PaperOrientation.GetHashCode();
      if (paperSize_ != null) hash ^= PaperSize.GetHashCode();
      if (HasPrintHtmlBackgrounds) hash ^= PrintHtmlBackgrounds.GetHashCode();
      if (HasRenderDelay) hash ^= RenderDelay.GetHashCode();
      if (HasTimeout) hash ^= Timeout.GetHashCode();
      if (HasTitle) hash ^= Title.GetHashCode();
      if (HasViewPortHeight) hash ^= ViewPortHeight.GetHashCode();
      if (HasViewPortWidth) hash ^= ViewPortWidth.GetHashCode();
      if (HasZoom) hash ^= Zoom.GetHashCode();
      if (HasInputEncoding) hash ^= InputEncoding.GetHashCode();
      if (cssMediaType_ != null) hash ^= CssMediaType.GetHashCode();
      if (HasCustomPaperWidth) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CustomPaperWidth);
      if (HasCustomPaperHeight) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CustomPaperHeight);
      if (HasJavascript) hash ^= Javascript.GetHashCode();
      // Included only once some unknown field has been read or merged in.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON text for logs and debugging through JsonFormatter, not the binary encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based writer, which calls InternalWriteTo below; CalculateSize
      // must match what that writes.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes straight into the buffer context, both when reached through WriteTo and when this
    /// message is written as a nested field. Absent fields are skipped entirely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each present field is written as a tag and then its value, in field-number order. A tag is
      // the field number shifted left three bits plus the wire type: 8 = (1 << 3) | 0 marks field
      // 1 as a varint, so an explicit false still costs two bytes.
      if (HasCreatePdfFormsFromHtml) {
        output.WriteRawTag(8);
        output.WriteBool(CreatePdfFormsFromHtml);
      }
      if (HasCustomCssUrl) {
        // 18 = (2 << 3) | 2: field 2, length-delimited, so the string goes out as a byte count
        // followed by its UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(CustomCssUrl);
      }
      if (HasEnableJavaScript) {
        // 24 = (3 << 3) | 0: field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteBool(EnableJavaScript);
      }
      if (fitToPaperMode_ != null) {
        // 42 = (5 << 3) | 2: the nested message is written with a length prefix. Field number 4 is
        // not used by this message.
        output.WriteRawTag(42);
        output.WriteMessage(FitToPaperMode);
      }
      if (HasGenerateUniqueDocumentIdentifiers) {
        output.WriteRawTag(48);
        output.WriteBool(GenerateUniqueDocumentIdentifiers);
      }
      if (HasGrayScale) {
        output.WriteRawTag(56);
        output.WriteBool(GrayScale);
      }
      if (HasMarginBottom) {
        // 65 = (8 << 3) | 1: wire type 1 is a fixed eight-byte value, which is how doubles are
        // stored.
        output.WriteRawTag(65);
        output.WriteDouble(MarginBottom);
      }
      if (HasMarginLeft) {
        output.WriteRawTag(73);
        output.WriteDouble(MarginLeft);
      }
      if (HasMarginRight) {
        output.WriteRawTag(81);
        output.WriteDouble(MarginRight);
      }
      if (HasMarginTop) {
        output.WriteRawTag(89);
        output.WriteDouble(MarginTop);
      }
      if (paperOrientation_ != null) {
        // 98 = (12 << 3) | 2: nested PaperOrientation, length-prefixed.
        output.WriteRawTag(98);
        output.WriteMessage(PaperOrientation);
      }
      if (paperSize_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(PaperSize);
      }
      if (HasPrintHtmlBackgrounds) {
        output.WriteRawTag(112);
        output.WriteBool(PrintHtmlBackgrounds);
      }
      if (HasRenderDelay) {
        // 120 = (15 << 3) | 0. Field 15 is the last field number whose tag fits in one byte.
        output.WriteRawTag(120);
        output.WriteInt32(RenderDelay);
      }
      if (HasTimeout) {
        // Field 16 gives 128, which does not fit in one varint byte, so the tag is written as the
        // two bytes 128 and 1. The parser reads them back as the single tag value 128.
        output.WriteRawTag(128, 1);
        output.WriteInt32(Timeout);
      }
      if (HasTitle) {
        // 138 = (17 << 3) | 2, again split into the bytes 138 and 1.
        output.WriteRawTag(138, 1);
        output.WriteString(Title);
      }
      if (HasViewPortHeight) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(ViewPortHeight);
      }
      if (HasViewPortWidth) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(ViewPortWidth);
      }
      if (HasZoom) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(Zoom);
      }
      if (HasInputEncoding) {
        output.WriteRawTag(170, 1);
        output.WriteString(InputEncoding);
      }
      if (cssMediaType_ != null) {
        // 178 = (22 << 3) | 2 for the nested CssMediaType message.
        output.WriteRawTag(178, 1);
        output.WriteMessage(CssMediaType);
      }
      if (HasCustomPaperWidth) {
        // 185 = (23 << 3) | 1, a fixed eight-byte double.
        output.WriteRawTag(185, 1);
        output.WriteDouble(CustomPaperWidth);
      }
      if (HasCustomPaperHeight) {
        output.WriteRawTag(193, 1);
        output.WriteDouble(CustomPaperHeight);
      }
      if (HasJavascript) {
        // 202 = (25 << 3) | 2, the last known field.
        output.WriteRawTag(202, 1);
        output.WriteString(Javascript);
      }
      if (_unknownFields != null) {
        // Unknown fields go out after all known ones, so a message that is parsed and re-encoded
        // keeps fields this code does not read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must count exactly the bytes InternalWriteTo emits, field for field. The size becomes the
      // length prefix when this message is nested, so any change to one method needs the same
      // change in the other.
      int size = 0;
      if (HasCreatePdfFormsFromHtml) {
        // One tag byte plus one byte for the boolean varint.
        size += 1 + 1;
      }
      if (HasCustomCssUrl) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CustomCssUrl);
      }
      if (HasEnableJavaScript) {
        size += 1 + 1;
      }
      if (fitToPaperMode_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FitToPaperMode);
      }
      if (HasGenerateUniqueDocumentIdentifiers) {
        size += 1 + 1;
      }
      if (HasGrayScale) {
        size += 1 + 1;
      }
      if (HasMarginBottom) {
        // One tag byte plus eight bytes of fixed64 double.
        size += 1 + 8;
      }
      if (HasMarginLeft) {
        size += 1 + 8;
      }
      if (HasMarginRight) {
        size += 1 + 8;
      }
      if (HasMarginTop) {
        size += 1 + 8;
      }
      if (paperOrientation_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PaperOrientation);
      }
      if (paperSize_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PaperSize);
      }
      if (HasPrintHtmlBackgrounds) {
        size += 1 + 1;
      }
      if (HasRenderDelay) {
        // Varint length depends on the value. RenderDelay 300 takes two bytes, so 1 + 2 = 3; a
        // negative value is sign-extended to ten bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RenderDelay);
      }
      if (HasTimeout) {
        // Two tag bytes from here on. Timeout 30000 needs a three-byte varint, being above 16383
        // and below 2097152, so this adds 2 + 3 = 5.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Timeout);
      }
      if (HasTitle) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. A six-character ASCII
        // title adds 1 + 6, so the field costs 2 + 7 = 9.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (HasViewPortHeight) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ViewPortHeight);
      }
      if (HasViewPortWidth) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ViewPortWidth);
      }
      if (HasZoom) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Zoom);
      }
      if (HasInputEncoding) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(InputEncoding);
      }
      if (cssMediaType_ != null) {
        // ComputeMessageSize includes the nested message's own length prefix, matching
        // WriteMessage in InternalWriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CssMediaType);
      }
      if (HasCustomPaperWidth) {
        // Two tag bytes plus eight for the double.
        size += 2 + 8;
      }
      if (HasCustomPaperHeight) {
        size += 2 + 8;
      }
      if (HasJavascript) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Javascript);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ChromePdfRenderOptions other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Scalars and strings are copied only when present in other, so values other never set leave
      // this message alone. Present values replace the current ones outright, defaults included.
      if (other.HasCreatePdfFormsFromHtml) {
        CreatePdfFormsFromHtml = other.CreatePdfFormsFromHtml;
      }
      if (other.HasCustomCssUrl) {
        CustomCssUrl = other.CustomCssUrl;
      }
      if (other.HasEnableJavaScript) {
        EnableJavaScript = other.EnableJavaScript;
      }
      // Nested messages are merged, not replaced. An empty instance is created when this side has
      // none, then other's fields are merged into it.
      if (other.fitToPaperMode_ != null) {
        if (fitToPaperMode_ == null) {
          FitToPaperMode = new global::ObviLia.Proto.FitToPaperModes();
        }
        // Merges into the instance this message holds, so a caller holding that instance sees the
        // change.
        FitToPaperMode.MergeFrom(other.FitToPaperMode);
      }
      if (other.HasGenerateUniqueDocumentIdentifiers) {
        GenerateUniqueDocumentIdentifiers = other.GenerateUniqueDocumentIdentifiers;
      }
      if (other.HasGrayScale) {
        GrayScale = other.GrayScale;
      }
      if (other.HasMarginBottom) {
        MarginBottom = other.MarginBottom;
      }
      if (other.HasMarginLeft) {
        MarginLeft = other.MarginLeft;
      }
      if (other.HasMarginRight) {
        MarginRight = other.MarginRight;
      }
      if (other.HasMarginTop) {
        MarginTop = other.MarginTop;
      }
      if (other.paperOrientation_ != null) {
        if (paperOrientation_ == null) {
          PaperOrientation = new global::ObviLia.Proto.PdfPaperOrientation();
        }
        PaperOrientation.MergeFrom(other.PaperOrientation);
      }
      if (other.paperSize_ != null) {
        if (paperSize_ == null) {
          PaperSize = new global::ObviLia.Proto.PdfPaperSize();
        }
        PaperSize.MergeFrom(other.PaperSize);
      }
      if (other.HasPrintHtmlBackgrounds) {
        PrintHtmlBackgrounds = other.PrintHtmlBackgrounds;
      }
      if (other.HasRenderDelay) {
        RenderDelay = other.RenderDelay;
      }
      if (other.HasTimeout) {
        Timeout = other.Timeout;
      }
      if (other.HasTitle) {
        Title = other.Title;
      }
      if (other.HasViewPortHeight) {
        ViewPortHeight = other.ViewPortHeight;
      }
      if (other.HasViewPortWidth) {
        ViewPortWidth = other.ViewPortWidth;
      }
      if (other.HasZoom) {
        Zoom = other.Zoom;
      }
      if (other.HasInputEncoding) {
        InputEncoding = other.InputEncoding;
      }
      if (other.cssMediaType_ != null) {
        if (cssMediaType_ == null) {
          CssMediaType = new global::ObviLia.Proto.PdfCssMediaType();
        }
        CssMediaType.MergeFrom(other.CssMediaType);
      }
      if (other.HasCustomPaperWidth) {
        CustomPaperWidth = other.CustomPaperWidth;
      }
      if (other.HasCustomPaperHeight) {
        CustomPaperHeight = other.CustomPaperHeight;
      }
      if (other.HasJavascript) {
        Javascript = other.Javascript;
      }
      // Unknown fields from both messages are combined; when both are null the result stays null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads through the buffer-based parser, which calls InternalMergeFrom. Existing values are
      // merged into, not reset.
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Decodes tag by tag into this existing instance, so fields already set that do not appear in
    /// the input keep their values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing nested message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case is kept in _unknownFields instead of failing. That includes
            // field 4, or a known field number arriving with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Each case matches the full tag value, so the wire type is checked together with the
          // field number. Going through the property setter also sets the presence bit.
          case 8: {
            // If a field appears more than once in the input, it is read each time and the last
            // value wins.
            CreatePdfFormsFromHtml = input.ReadBool();
            break;
          }
          case 18: {
            CustomCssUrl = input.ReadString();
            break;
          }
          case 24: {
            EnableJavaScript = input.ReadBool();
            break;
          }
          case 42: {
            // A nested message seen more than once is merged into the same instance instead of
            // replaced.
            if (fitToPaperMode_ == null) {
              FitToPaperMode = new global::ObviLia.Proto.FitToPaperModes();
            }
            input.ReadMessage(FitToPaperMode);
            break;
          }
          case 48: {
            GenerateUniqueDocumentIdentifiers = input.ReadBool();
            break;
          }
          case 56: {
            GrayScale = input.ReadBool();
            break;
          }
          // 65 is field 8 with the fixed64 wire type; ReadDouble takes the next eight bytes.
          case 65: {
            MarginBottom = input.ReadDouble();
            break;
          }
          case 73: {
            MarginLeft = input.ReadDouble();
            break;
          }
          case 81: {
            MarginRight = input.ReadDouble();
            break;
          }
          case 89: {
            MarginTop = input.ReadDouble();
            break;
          }
          case 98: {
            if (paperOrientation_ == null) {
              PaperOrientation = new global::ObviLia.Proto.PdfPaperOrientation();
            }
            input.ReadMessage(PaperOrientation);
            break;
          }
          case 106: {
            if (paperSize_ == null) {
              PaperSize = new global::ObviLia.Proto.PdfPaperSize();
            }
            input.ReadMessage(PaperSize);
            break;
          }
          case 112: {
            PrintHtmlBackgrounds = input.ReadBool();
            break;
          }
          case 120: {
            RenderDelay = input.ReadInt32();
            break;
          }
          // The two wire bytes 128 and 1 decode to this single tag value: field 16 as a varint.
          case 128: {
            Timeout = input.ReadInt32();
            break;
          }
          case 138: {
            // ReadString returns a non-null string, so the setter's null check passes and HasTitle
            // becomes true.
            Title = input.ReadString();
            break;
          }
          case 144: {
            ViewPortHeight = input.ReadInt32();
            break;
          }
          case 152: {
            ViewPortWidth = input.ReadInt32();
            break;
          }
          case 160: {
            Zoom = input.ReadInt32();
            break;
          }
          case 170: {
            InputEncoding = input.ReadString();
            break;
          }
          case 178: {
            if (cssMediaType_ == null) {
              CssMediaType = new global::ObviLia.Proto.PdfCssMediaType();
            }
            input.ReadMessage(CssMediaType);
            break;
          }
          // 185 is field 23 with the fixed64 wire type.
          case 185: {
            CustomPaperWidth = input.ReadDouble();
            break;
          }
          case 193: {
            CustomPaperHeight = input.ReadDouble();
            break;
          }
          // 202 is field 25, length-delimited.
          case 202: {
            Javascript = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
#endregion


#endregion Designer generated code
