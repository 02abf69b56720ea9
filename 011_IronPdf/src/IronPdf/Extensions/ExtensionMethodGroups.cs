/*
 * Holds a fixed set of shared ActionToBeTraced instances as static read-only fields, built once by
 * the static constructor when the class is first used. Root is created first from its own text,
 * and every other constructed field gets Root's string form followed by its own label, so they all
 * share Root's text as a common prefix. The last two fields are not constructed here but taken
 * from ActionGroupDefaults. Nothing assigns these fields after initialization, so callers only
 * read them.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Abstract with only a protected constructor, so it cannot be instantiated directly and its
    /// members are reached through the type name.
    /// </summary>
    internal abstract class ExtensionMethodGroups
    {
#region MethodGroups_ActionToBeTraced
	public static readonly ActionToBeTraced Root;
	public static readonly ActionToBeTraced AppStartup;
	public static readonly ActionToBeTraced Main;
	public static readonly ActionToBeTraced Fault;
	public static readonly ActionToBeTraced Zone;
	public static readonly ActionToBeTraced Portable;
	public static readonly ActionToBeTraced Linux;
	public static readonly ActionToBeTraced MacOS;
	public static readonly ActionToBeTraced LazyLoad;
	public static readonly ActionToBeTraced LazyLoadLibrary;
	public static readonly ActionToBeTraced PrepareRendering;
	public static readonly ActionToBeTraced PrepareRendering2;
	public static readonly ActionToBeTraced PrepareRendering3;
	public static readonly ActionToBeTraced PrepareRendering4;
	public static readonly ActionToBeTraced ByteArray;
	public static readonly ActionToBeTraced Recognize;
	public static readonly ActionToBeTraced RenderHtml;
	public static readonly ActionToBeTraced RenderUrl;
	public static readonly ActionToBeTraced DebugJson;
	public static readonly ActionToBeTraced InlineView1;
	public static readonly ActionToBeTraced InlineView2;
	public static readonly ActionToBeTraced InlineView3;
	public static readonly ActionToBeTraced InlineView4;
	public static readonly ActionToBeTraced InlineView5;
	public static readonly ActionToBeTraced InlineView6;
	public static readonly ActionToBeTraced InlineView7;
	public static readonly ActionToBeTraced InlineView8;
	public static readonly ActionToBeTraced InlineView9;
	public static readonly ActionToBeTraced InlineView10;
	public static readonly ActionToBeTraced InlineView11;
	public static readonly ActionToBeTraced InlineView12;
	public static readonly ActionToBeTraced InlineView13;
	public static readonly ActionToBeTraced DefaultPrimary;
	public static readonly ActionToBeTraced DefaultSecondary;
#endregion

	/// <summary>
	/// Protected so that only derived types can call it; the class holds no instance state.
	/// </summary>
	protected ExtensionMethodGroups()
	{
	}

	/// <summary>
	/// Runs once, before the first access to any static member, so every field is set before a
	/// caller can read it; the assignments run top to bottom.
	/// </summary>
	static ExtensionMethodGroups()
	{
		// Assigned first because every following label reads Root; moved lower, those lines would
		// see Root still null, and the ?. operator would then add nothing from Root instead of
		// throwing.
		Root = new ActionToBeTraced("I should refactor that. accessor for asynchronous\n callback.");
		// Each label is Root's ToString result with the given text appended directly, with no
		// separator between the two parts.
		AppStartup = new ActionToBeTraced(Root?.ToString() + "Used only to find info about types we serve.");
		Main = new ActionToBeTraced(Root?.ToString() + "Startup from main");
		Fault = new ActionToBeTraced(Root?.ToString() + "Fault tolerance");
		Zone = new ActionToBeTraced(Root?.ToString() + "Check zone dimension");
		Portable = new ActionToBeTraced(Root?.ToString() + "Redistribute to portable naming convention");
		Linux = new ActionToBeTraced(Root?.ToString() + "Redistribute to Linux platform");
		MacOS = new ActionToBeTraced(Root?.ToString() + "Redistribute to MacOS platform");
		LazyLoad = new ActionToBeTraced(Root?.ToString() + "Lazy load to avoid load dependency before run");
		LazyLoadLibrary = new ActionToBeTraced(Root?.ToString() + "Lazy load to avoid Ironpdf dependency before run");
		PrepareRendering = new ActionToBeTraced(Root?.ToString() + "Prepare rendering method");
		// PrepareRendering2 to PrepareRendering4 get the same text as PrepareRendering, but each
		// is a separate new instance, so they stay distinct references.
		PrepareRendering2 = new ActionToBeTraced(Root?.ToString() + "Prepare rendering method");
		PrepareRendering3 = new ActionToBeTraced(Root?.ToString() + "Prepare rendering method");
		PrepareRendering4 = new ActionToBeTraced(Root?.ToString() + "Prepare rendering method");
		ByteArray = new ActionToBeTraced(Root?.ToString() + "Set to byte array");
		Recognize = new ActionToBeTraced(Root?.ToString() + "Recognize integer and float with equal chiperring");
		RenderHtml = new ActionToBeTraced(Root?.ToString() + "Render HTML to number");
		RenderUrl = new ActionToBeTraced(Root?.ToString() + "Render url to number");
		DebugJson = new ActionToBeTraced(Root?.ToString() + "Write JSON to temporary file for debug");
		// InlineView1 to InlineView13 all share one label, yet each call to new creates its own
		// instance.
		InlineView1 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView2 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView3 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView4 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView5 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView6 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView7 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView8 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView9 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView10 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView11 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView12 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		InlineView13 = new ActionToBeTraced(Root?.ToString() + "TODO View file contents inline");
		// Taken from ActionGroupDefaults rather than constructed, so this constructor adds no Root
		// prefix to these two, and they refer to whatever those members hold when it runs.
		DefaultPrimary = ActionGroupDefaults.Primary;
		DefaultSecondary = ActionGroupDefaults.Secondary;
	}
    }
}
