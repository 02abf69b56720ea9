/*
 * Maps short template names to template filenames for five kinds of course content, each table
 * being an XML fragment parsed once when the type is first used. Every lookup method runs an XPath
 * query on its table for a template whose name attribute equals the given string and returns that
 * element's filename. When the query finds nothing or fails, it falls back to the table's
 * "default" entry. The type attribute in the tables is not read by these methods.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;

namespace DorveNex
{
    public class TemplateInfo
    {
        /// <summary>
        /// Bookend table; its default entry points at the same file as C01v2, so an unknown name
        /// and "C01v2" give the same result.
        /// </summary>
        private static XElement BookendTemplates  = XElement.Parse("<bookends>" +
"    <template name=\"default\" type=\"BK\" filename=\"BookendTemplateC01v2.swf\"/>" +
"    <template name=\"C01\" type=\"BK\" filename=\"BookendTemplateC01.swf\"/>" +
"    <template name=\"C01v2\" type=\"BK\" filename=\"BookendTemplateC01v2.swf\"/>" +
"    <template name=\"C03v2\" type=\"BK\" filename=\"BookendTemplateC03v2.swf\"/>" +
"</bookends> ");

        /// <summary>
        /// Tool table, read through ToolFilename by ToolBuilder.AddTool; names are compared exactly
        /// and case-sensitively, so "c01v2" is not found and falls back to the default,
        /// ToolsTemplateC01v2.swf.
        /// </summary>
        private static XElement ToolTemplates  = XElement.Parse("<ToolBuilder>" +
"    <template name=\"default\" type=\"T\" filename=\"ToolsTemplateC01v2.swf\"/>" +
"  <template name=\"C01\" type=\"T\" filename=\"ToolsTemplateC01.swf\"/>" +
"<template name=\"C00v2\" type=\"T\" filename=\"ToolsTemplateC00v2.swf\"/>" +
"  <template name=\"C01v2\" type=\"T\" filename=\"ToolsTemplateC01v2.swf\"/>" +
"  <template name=\"C03v2\" type=\"T\" filename=\"ToolsTemplateC03v2.swf\"/>" +
"  <template name=\"A01v2\" type=\"T\" filename=\"ToolsTemplateA01v2.swf\"/>" +
"  <template name=\"A02v2\" type=\"T\" filename=\"ToolsTemplateA02v2.swf\"/>" +
"  <template name=\"A03v2\" type=\"T\" filename=\"ToolsTemplateA03v2.swf\"/>" +
"  <template name=\"A04v2\" type=\"T\" filename=\"ToolsTemplateA04v2.swf\"/>" +
"  <template name=\"A05v2\" type=\"T\" filename=\"ToolsTemplateA05v2.swf\"/>" +
"  <template name=\"B01v2\" type=\"T\" filename=\"ToolsTemplateB01v2.swf\"/>" +
"  <template name=\"B02v2\" type=\"T\" filename=\"ToolsTemplateB02v2.swf\"/>" +
"  <template name=\"B03v2\" type=\"T\" filename=\"ToolsTemplateB03v2.swf\"/>" +
"  <template name=\"B04v2\" type=\"T\" filename=\"ToolsTemplateB04v2.swf\"/>" +
"  <template name=\"B05v2\" type=\"T\" filename=\"ToolsTemplateB05v2.swf\"/>" +
"  <template name=\"A01\" type=\"T\" filename=\"ToolsTemplateA01.swf\"/>" +
"  <template name=\"A02\" type=\"T\" filename=\"ToolsTemplateA02.swf\"/>" +
"  <template name=\"A03\" type=\"T\" filename=\"ToolsTemplateA03.swf\"/>" +
"  <template name=\"A04\" type=\"T\" filename=\"ToolsTemplateA04.swf\"/>" +
"  <template name=\"A05\" type=\"T\" filename=\"ToolsTemplateA05.swf\"/>" +
"  <template name=\"B01\" type=\"T\" filename=\"ToolsTemplateB01.swf\"/>" +
"  <template name=\"B02\" type=\"T\" filename=\"ToolsTemplateB02.swf\"/>" +
"  <template name=\"B03\" type=\"T\" filename=\"ToolsTemplateB03.swf\"/>" +
"  <template name=\"B04\" type=\"T\" filename=\"ToolsTemplateB04.swf\"/>" +
"  <template name=\"B05\" type=\"T\" filename=\"ToolsTemplateB05.swf\"/>" +
"</ToolBuilder>" );

        /// <summary>
        /// Game table; here the default matches "1v2" rather than a C-style name, and "1" and "1v2"
        /// are separate entries.
        /// </summary>
        private static XElement GameTemplates  = XElement.Parse("<games>" +
"    <template name=\"default\" type=\"G\" filename=\"GameshowTemplate1v2.swf\"/>" +
"  <template name=\"1v2\" type=\"G\" filename=\"GameshowTemplate1v2.swf\"/>" +
"  <template name=\"1\" type=\"G\" filename=\"GameshowTemplate1.swf\"/>" +
"</games>");

        /// <summary>
        /// Question scenario table with only one real entry, so every name resolves to
        /// QScenarioTemplateC01v2.swf.
        /// </summary>
        private static XElement QscenarioTemplates  = XElement.Parse("<questionscenarios>" +
"    <template name=\"default\" type=\"QS\" filename=\"QScenarioTemplateC01v2.swf\"/>" +
"  <template name=\"C01v2\" type=\"QS\" filename=\"QScenarioTemplateC01v2.swf\"/>" +
"</questionscenarios>");

        /// <summary>
        /// Question table; if a name appeared twice, XPathSelectElement would return the first
        /// entry in document order.
        /// </summary>
        private static XElement QuestionTemplates  = XElement.Parse("<questions>" +
"    <template name=\"default\" type=\"Q\" filename=\"QuestionsTemplateC01v2.swf\"/>" +
"  <template name=\"C01v2\" type=\"Q\" filename=\"QuestionsTemplateC01v2.swf\"/>" +
"  <template name=\"C02v2\" type=\"Q\" filename=\"QuestionsTemplateC02v2.swf\"/>" +
"  <template name=\"C03\" type=\"Q\" filename=\"QuestionsTemplateC03.swf\"/>" +
"  <template name=\"C04\" type=\"Q\" filename=\"QuestionsTemplateC04.swf\"/>" +
"  <template name=\"C01\" type=\"Q\" filename=\"QuestionsTemplateC01.swf\"/>" +
"  <template name=\"C02v1\" type=\"Q\" filename=\"QuestionsTemplateC02v1.swf\"/>" +
"  <template name=\"A01v2\" type=\"Q\" filename=\"QuestionsTemplateA01v2.swf\"/>" +
"  <template name=\"A02v2\" type=\"Q\" filename=\"QuestionsTemplateA02v2.swf\"/>" +
"  <template name=\"A03v2\" type=\"Q\" filename=\"QuestionsTemplateA03v2.swf\"/>" +
"  <template name=\"A04v2\" type=\"Q\" filename=\"QuestionsTemplateA04v2.swf\"/>" +
"  <template name=\"A05v2\" type=\"Q\" filename=\"QuestionsTemplateA05v2.swf\"/>" +
"  <template name=\"B01v2\" type=\"Q\" filename=\"QuestionsTemplateB01v2.swf\"/>" +
"  <template name=\"B02v2\" type=\"Q\" filename=\"QuestionsTemplateB02v2.swf\"/>" +
"  <template name=\"B03v2\" type=\"Q\" filename=\"QuestionsTemplateB03v2.swf\"/>" +
"  <template name=\"B04v2\" type=\"Q\" filename=\"QuestionsTemplateB04v2.swf\"/>" +
"  <template name=\"B05v2\" type=\"Q\" filename=\"QuestionsTemplateB05v2.swf\"/>" +
"  <template name=\"A01\" type=\"Q\" filename=\"QuestionsTemplateA01.swf\"/>" +
"  <template name=\"A02\" type=\"Q\" filename=\"QuestionsTemplateA02.swf\"/>" +
"  <template name=\"A03\" type=\"Q\" filename=\"QuestionsTemplateA03.swf\"/>" +
"  <template name=\"A04\" type=\"Q\" filename=\"QuestionsTemplateA04.swf\"/>" +
"  <template name=\"A05\" type=\"Q\" filename=\"QuestionsTemplateA05.swf\"/>" +
"  <template name=\"B01\" type=\"Q\" filename=\"QuestionsTemplateB01.swf\"/>" +
"  <template name=\"B02\" type=\"Q\" filename=\"QuestionsTemplateB02.swf\"/>" +
"  <template name=\"B03\" type=\"Q\" filename=\"QuestionsTemplateB03.swf\"/>" +
"  <template name=\"B04\" type=\"Q\" filename=\"QuestionsTemplateB04.swf\"/>" +
"  <template name=\"B05\" type=\"Q\" filename=\"QuestionsTemplateB05.swf\"/>" +
"</questions>");

      /// <summary>
      /// An unknown name yields no element, so the dereference throws and the catch
      /// returns the default file. A name containing an apostrophe breaks the XPath expression and
      /// also ends in the default.
      /// </summary>
      public static string QuestionFilename(string templateShortName = "default"){
        // A null name concatenates as an empty string, matching no template, so it also ends in
        // the default.
        try
        { 
          // For "C02v2" the query is ./template[@name='C02v2'] and returns
          // QuestionsTemplateC02v2.swf; a match without a filename attribute would also throw and
          // reach the catch.
          return QuestionTemplates.XPathSelectElement("./template[@name='"+templateShortName+"']").Attribute("filename").Value;;
        }
        catch(Exception ex)
        {
          // The fallback sits outside any try, so it succeeds only because every table has a
          // default entry; without one, unknown names would throw.
          return QuestionTemplates.XPathSelectElement("./template[@name='default']").Attribute("filename").Value;;
        }
      }

      public static string GameFilename(string templateShortName = "default"){
        // Same lookup and fallback as QuestionFilename against the game table: "1" gives
        // GameshowTemplate1.swf, and anything unknown gives GameshowTemplate1v2.swf.
        try
        { 
          return GameTemplates.XPathSelectElement("./template[@name='"+templateShortName+"']").Attribute("filename").Value;;
        }
        catch(Exception ex)
        {
          return GameTemplates.XPathSelectElement("./template[@name='default']").Attribute("filename").Value;;
        }
      }

      public static string BookendFilename(string templateShortName = "default"){
        // Same lookup against the bookend table; "C00v2" exists only for tools, so here it falls
        // back to BookendTemplateC01v2.swf.
        try
        { 
          return BookendTemplates.XPathSelectElement("./template[@name='"+templateShortName+"']").Attribute("filename").Value;;
        }
        catch(Exception ex)
        {
          return BookendTemplates.XPathSelectElement("./template[@name='default']").Attribute("filename").Value;
        }
      }

      public static string ToolFilename(string templateShortName = "default"){
        // Same lookup against the tool table; ToolBuilder passes the trimmed short name, and its
        // own fallback to C01v2 yields the same file as the default.
        try
        { 
          return ToolTemplates.XPathSelectElement("./template[@name='"+templateShortName+"']").Attribute("filename").Value;
        }
        catch(Exception ex)
        {
          return ToolTemplates.XPathSelectElement("./template[@name='default']").Attribute("filename").Value;
        }
      }

      public static string QScenarioFilename(string templateShortName = "default"){
        // Same lookup against the question scenario table.
        try
        { 
          return QscenarioTemplates.XPathSelectElement("./template[@name='"+templateShortName+"']").Attribute("filename").Value;
        }
        catch(Exception ex)
        {
          return QscenarioTemplates.XPathSelectElement("./template[@name='default']").Attribute("filename").Value;
        }
      }
    }
}
