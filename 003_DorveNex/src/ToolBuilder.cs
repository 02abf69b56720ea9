/*
 * Builds a course's tools XML one call at a time: AddPart, AddTool and AddPoint append parts,
 * tools and points to a Tools tree, while counters track the current position and name exported
 * media files. AddPoint creates a missing tool and AddTool a missing part, so callers may start at
 * any level. Media exports run during the adds according to the process flags, and Write
 * serializes the tree to ToolsXmlPath.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Alchemy.Logging;
using TagLib;

namespace DorveNex
{
  public class ToolBuilder
  {
    // FIELDS
    public string ToolsXmlPath;
    private readonly Tools _tools;
    private readonly string _modulePath;
    private readonly string _courseCode;
    private readonly string _locale;
    /// <summary>
    /// Hold the video type and short template name of the most recently added tool; AddPoint uses
    /// them for the points that follow.
    /// </summary>
    private string _videoTypeCache;
    private string _templateCache;
    /// <summary>
    /// _p, _t and _tp are the 1-based numbers of the current part, the tool within it and the point
    /// within that tool; parts are only added by AddPart, so _p equals parts.Count and parts[_p-1]
    /// is the current part.
    /// </summary>
    private uint _p;
    private uint _t;
    private int _tp;
    private readonly Audio _audio;
    private readonly Image _image;
    private readonly Video _video;
    private readonly SequencerBuilder _sequencer;

    private readonly bool _procAudio;
    private readonly bool _procJpegs;
    private readonly bool _procVideo;

    private readonly string _procType;
    private readonly string _vProcLevel;
    private readonly string _aProcLevel;
    // CONSTRUCTOR
    public ToolBuilder(string modulePath, string courseCode, string locale, Audio audio = null, Image image = null, Video video = null, SequencerBuilder sequencer = null, bool procAudio = true, bool procJpegs = true, bool procVideo = true, string procType="creator", string vProcLevel="Process", string aProcLevel="Process")
    {
      _modulePath = modulePath;
      _courseCode = courseCode;
      _locale=locale;
      _audio = audio ?? new Audio(courseCode);
      _image = image ?? new Image("en-US");
      _video = video ?? new Video("en-US");

      _sequencer = sequencer;

      _procAudio = procAudio;
      _procJpegs = procJpegs;
      _procVideo = procVideo;

      _procType = procType;
      _vProcLevel = vProcLevel;
      _aProcLevel = aProcLevel;

      _p = 0;
      // For module "m", locale "en-US" and course "ABC" this gives
      // m/locale/en-US/xml/abc_tools.xml.
      ToolsXmlPath = Path.Combine(modulePath, "locale", locale, "xml", (courseCode.ToLower()+"_tools.xml"));
      _tools = new Tools();
    }
    // METHODS
    public void AddPart()
    {
      // Resetting _t makes the next AddTool in this part produce tool 1.
      _p++;
      _t = 0;
      _tools.parts.Add(new Tools.Tpart(_p));
    }
    public void AddTool(string template = "C01v2", string visualSrcPath = "null", bool overwrite = false)
    {
      if(_tools.parts.Count == 0)
        AddPart();
      _t++;
      _tp =0;

      string videoType = Settings.GetVideoType(visualSrcPath);

      if(videoType=="")
        videoType = "jpgs";

      template = template.Trim();
      // Names shorter than three characters after trimming, including the empty string, become
      // C01v2; the short name goes to the sequencer and image export before being mapped to a
      // filename.
      if(template.Length<3) template = "C01v2";
      _templateCache = template;

      if(_sequencer != null){
        _sequencer.AddTool(template);
      }



      _videoTypeCache = videoType;
      // Only local FLV tools with video processing on export a video, one per tool, for example
      // tools/mp4s/ABC_P1_T2_1.mp4.
      if(_videoTypeCache=="localflv"&_procVideo)
      {
        string videoDestPath = Path.Combine(_modulePath, "locale", _locale, "tools", "mp4s", _courseCode+"_P"+_p+"_T"+_t+"_1.mp4");
        _video.Export(visualSrcPath, videoDestPath, _locale, overwrite, _procType, _vProcLevel);

      }

      // The stored template is the filename from TemplateInfo, so unknown short names land on the
      // default tools template.
      template = TemplateInfo.ToolFilename(template);
      _tools.parts[(int)_p-1].tools.Add(new Tool(videoType, template, _t));
    }
    public void AddPoint(string point= "", string visualSrcPath="null", string audioSrcPath="null" , string time="null",
    bool advance=true, uint delay=0u, bool overwrite=true, bool isHdCourse = false)
    {


      // A point with no current tool first gets a default tool (C01v2, no visual source).
      if(_tools.parts.Count == 0 || _tools.parts[(int)_p-1].tools.Count == 0)
        AddTool();

      _tp++;

      // Point 3 of tool 2 in part 1 of course ABC becomes ABC_P1_T2_3.jpg and ABC_P1_T2_3.mp3.
      string visualDestPath = Path.Combine(_modulePath, "locale", _locale, "tools", "images", _courseCode+"_P"+_p+"_T"+_t+"_"+_tp+".jpg");
      string audioDestPath = Path.Combine(_modulePath, "locale", _locale, "tools", "audio", _courseCode+"_P"+_p+"_T"+_t+"_"+_tp+".mp3");

      bool pointHasAudio;
      if(audioSrcPath=="null")
        pointHasAudio = false;
      else
        pointHasAudio = true;

      switch (_videoTypeCache)
      {
        // Still-image tools get a single "na" cue instead of one per point; export failures are
        // logged as warnings and swallowed, so the point stays in the document.
        case "jpgs":
          if(_tp==1)//need to add empty time points if this is the first point
            _tools.parts[(int)_p-1].tools[(int)_t-1].cc_times.Add("na");

          _tools.parts[(int)_p-1].tools[(int)_t-1].points.Add(new Point(point, advance, pointHasAudio, delay));

          if(_procJpegs){
            try{
              _image.ExportTool(visualDestPath, visualSrcPath, _templateCache, _locale, isHdCourse, overwrite);
            }catch(Exception ex){Logger.Log(ex, GetType(), LoggingLevel.Warning);}
          }

          if(pointHasAudio&&_procAudio){
            try{
              _audio.Export(audioSrcPath, audioDestPath, _locale, overwrite, _procType, _aProcLevel);
            }catch(Exception ex){Logger.Log(ex, GetType(), LoggingLevel.Warning);}
          }

          break;
        // Here and in the default branch, each point gets its own cue from Time.FormatCue.
        case "swf":
          _tools.parts[(int)_p-1].tools[(int)_t-1].points.Add(new Point(point, advance, pointHasAudio, delay));
          _tools.parts[(int)_p-1].tools[(int)_t-1].cc_times.Add(Time.FormatCue(time));
          break;
        case "localflv":
          // Local FLV tools get an empty Point before their first point, and _tp advances twice
          // per point, so the first point's file names end in _1 and the second's in _3.
          if(_tp==1)//need to add empty time points if this is the first point
            _tools.parts[(int)_p-1].tools[(int)_t-1].points.Add(new Point());

          _tools.parts[(int)_p-1].tools[(int)_t-1].points.Add(new Point(point, advance, pointHasAudio, delay));
          _tools.parts[(int)_p-1].tools[(int)_t-1].cc_times.Add(Time.FormatCue(time));
          _tp++;//need to add empty point since there are multiple videos to each point. Count as two points
          break;
        default:
          _tools.parts[(int)_p-1].tools[(int)_t-1].points.Add(new Point(point, advance, pointHasAudio, delay));
          _tools.parts[(int)_p-1].tools[(int)_t-1].cc_times.Add(Time.FormatCue(time));
          break;
      }
    }

    public void Write()
    {
      _tools.Write(ToolsXmlPath);
    }
  }

  /// <summary>
  /// Root of the tools XML: parts serialize as a wrapped list of part elements, and each Tpart's
  /// tools as repeated tool elements directly inside it.
  /// </summary>
  [System.Serializable]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false, ElementName="tools")]
  public class Tools : CourseXmlDoc {
      public static Tools Deserialize(string xmlpath)
      {
        return (Tools)CourseXmlDoc.Deserialize<Tools>(xmlpath);
      }

      public void Write(string outpath)
      {
        CourseXmlDoc.Write(outpath, this);
      }

      [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      [System.Xml.Serialization.XmlArrayItemAttribute("part", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
      public System.Collections.Generic.List<Tpart> parts = new System.Collections.Generic.List<Tpart>();

      public class Tpart :  Part
      {
          [System.Xml.Serialization.XmlElementAttribute("tool", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
          public System.Collections.Generic.List<Tool> tools = new System.Collections.Generic.List<Tool>();

          public Tpart(uint p):base(p)
          {}
          public Tpart(){}
      }
  }
}
