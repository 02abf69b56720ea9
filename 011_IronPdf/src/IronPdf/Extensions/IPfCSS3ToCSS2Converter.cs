/*
 * Buffers a property value from the selector engine's character callbacks and applies it when the
 * node ends. The property name comes from the constructor, SetPropPath or OnProps. The value is
 * set on the engine's current node if there is one; otherwise it is added as a new declaration on
 * the current rule. With neither, it is dropped.
 */
using System;
using IronPdf.DataStructures.SelectorEngine;
using IronPdf.Serialization;

namespace IronPdf.Extensions
{
	internal sealed class IPfCSS3ToCSS2Converter : IPfExtension
	{
		/// <summary>
		/// Only "collapse", "vertical-align" and "border-spacing" are matched; any other name makes
		/// OnNodeEnd discard the buffered value.
		/// </summary>
		private string cssPath = string.Empty;
		private string result = string.Empty;

		public IPfCSS3ToCSS2Converter()
		: base((IPfDSSelectorEngine)null)
		{
		}

		public IPfCSS3ToCSS2Converter(IPfDSSelectorEngine elem, string path)
			: base(elem)
		{
			Initialize();
			cssPath = path;
		}

		public override bool OnTextChunk()
		{
			return true;
		}
		public override bool OnChar(int chr)
		{
			// Characters arrive one per call, so a value such as "top" takes three calls to build.
			result += ((char)chr).ToString();
			return true;
		}

		public override bool OnNodeEnd()
		{
			// An empty buffer applies nothing and skips the reset.
			if (result.Length > 0)
			{
				IPfDSNode node = parentEngine.GetCurrentNode();
				if (node != null)
				{
					if (cssPath.Equals("collapse"))
						node.SetBorderCollapse(result);
					if (cssPath.Equals("vertical-align"))
						node.SetVerticalAlign(result);
					if (cssPath.Equals("border-spacing"))
						node.SetBorderSpacing(result);
				}
				else
				{
					IPfDSRule rule = parentEngine.GetCurrentRule();
					if (rule != null)
					{
						if (cssPath.Equals("collapse"))
						{
							IPfDSDeclaration declaration = new IPfDSDeclaration(cssPath, result);
							IPfDSRuleDeclaration entry = new IPfDSRuleDeclaration(rule, declaration);
							rule.GetDeclarations().Add(entry);
						}
						if (cssPath.Equals("vertical-align"))
						{
							IPfDSDeclaration declaration = new IPfDSDeclaration(cssPath, result);
							IPfDSRuleDeclaration entry = new IPfDSRuleDeclaration(rule, declaration);
							rule.GetDeclarations().Add(entry);
						}
						if (cssPath.Equals("border-spacing"))
						{
							IPfDSDeclaration declaration = new IPfDSDeclaration(cssPath, result);
							IPfDSRuleDeclaration entry = new IPfDSRuleDeclaration(rule, declaration);
							rule.GetDeclarations().Add(entry);
						}
					}
				}
				// The buffer is cleared even when no node, rule or name used the value, so text
				// never carries into the next node.
				Initialize();
			}
			return true;
		}

		public override bool OnProps(Props prop)
		{
			cssPath = prop.PropName;
			return true;
		}
		public override bool OnEvent()
		{
			return true;
		}
		public override bool OnDocumentEnd()
		{
			return true;
		}
		public void SetPropPath(string path)
		{
			cssPath = path;
		}
		public override void SetSelectorEngine(IPfDSSelectorEngine elem)
		{
			parentEngine = elem;
			Initialize();
		}
		public override void Initialize()
		{
			result = String.Empty;
		}
	}
}
