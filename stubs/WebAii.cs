// A stand-in for the ArtOfTest.WebAii testing framework and its browser: only the members that the
// project calls, over a static XHTML page read with System.Xml.Linq. No real browser is driven.
namespace ArtOfTest.Common { }
namespace ArtOfTest.WebAii { }
namespace ArtOfTest.WebAii.ObjectModel { }
namespace ArtOfTest.WebAii.Controls.HtmlControls { }
namespace ArtOfTest.WebAii.TestTemplates { }
namespace ArtOfTest.WebAii.Win32 { }
namespace ArtOfTest.WebAii.Win32.Dialogs { }

namespace ArtOfTest.WebAii.Core
{
	using System;
	using System.Linq;
	using System.Xml.Linq;

/// <summary>
/// Drives one browser; the manager created last is the current one.
/// </summary>
public class Manager
{
	public Manager(Browser browser) { ActiveBrowser = browser; Current = this; }
	public static Manager Current { get; private set; }
	public Browser ActiveBrowser { get; set; }
}

/// <summary>
/// A browser showing an XHTML document. Each iframe in it is a frame whose document is the
/// iframe element's child element.
/// </summary>
public class Browser
{
	public Browser(XContainer document) { Find = new Find(this, document); Frames = new FrameCollection(document); }
	public Find Find { get; }
	public FrameCollection Frames { get; }

	/// <summary>
	/// The page is static, so nothing is waited for: throws when no frame matches.
	/// </summary>
	public void WaitForFrame(FrameInfo info)
	{
		if (Frames[info] == null)
			throw new TimeoutException("Frame '" + info.Name + "' was not found.");
	}
}

public class FrameCollection
{
	private readonly XContainer _document;
	public FrameCollection(XContainer document) { _document = document; }

	/// <summary>
	/// The first iframe with the info's name whose src is the info's source address and query
	/// joined by '?', as a browser on its document; null when none matches.
	/// </summary>
	public Browser this[FrameInfo info]
	{
		get
		{
			XElement frame = _document.Descendants().FirstOrDefault(element =>
				element.Name.LocalName == "iframe" && (string)element.Attribute("name") == info.Name
				&& (string)element.Attribute("src") == info.Src + "?" + info.Query);
			return frame == null ? null : new Browser(frame.Elements().First());
		}
	}
}

/// <summary>
/// The stand-in keeps the name, source address and query; the other arguments are not used.
/// </summary>
public class FrameInfo
{
	public FrameInfo(string id, string name, string src, string query, int index, bool first, bool second, string extra)
	{
		Name = name;
		Src = src;
		Query = query;
	}

	public string Name { get; }
	public string Src { get; }
	public string Query { get; }
}

public class Find
{
	private readonly XContainer _document;
	public Find(Browser browser, XContainer document) { AssociatedBrowser = browser; _document = document; }
	public Browser AssociatedBrowser { get; }

	/// <summary>
	/// The first element of the document that the expression matches, or null.
	/// </summary>
	public XElement ByExpression(HtmlFindExpression expression)
	{
		return _document.Descendants().FirstOrDefault(expression.Matches);
	}
}

/// <summary>
/// Clauses of the form name=value: tagname matches the tag name (case-insensitive), any other name
/// the value of that attribute. An element matches when every clause does.
/// </summary>
public class HtmlFindExpression
{
	private readonly string[] _clauses;
	public HtmlFindExpression(string[] clauses) { _clauses = clauses; }

	public bool Matches(XElement element)
	{
		return _clauses.All(clause =>
		{
			string[] parts = clause.Split('=', 2);
			return parts[0] == "tagname"
				? string.Equals(element.Name.LocalName, parts[1], StringComparison.OrdinalIgnoreCase)
				: (string)element.Attribute(parts[0]) == parts[1];
		});
	}
}
}

namespace ArtOfTest.WebAii.Controls
{
	using System.Xml.Linq;
	using ArtOfTest.WebAii.Core;

/// <summary>
/// A control, on the element it was found on.
/// </summary>
public class HtmlControl
{
	public XElement BaseElement { get; set; }
}

public class HtmlInputNumber : HtmlControl { }
public class HtmlInputButton : HtmlControl { }
public class HtmlSpan : HtmlControl { }

public class HtmlElementContainer
{
	private readonly Find _find;
	public HtmlElementContainer(Find find) { _find = find; }

	/// <summary>
	/// The first element that the clauses match, as a T; null when none matches.
	/// </summary>
	public T Get<T>(string[] clauses) where T : HtmlControl, new()
	{
		XElement element = _find.ByExpression(new HtmlFindExpression(clauses));
		return element == null ? null : new T { BaseElement = element };
	}
}

public class HtmlPage : HtmlElementContainer
{
	public HtmlPage(string url, Find find) : base(find) { }
}
}

namespace ArtOfTest.WebAii.Design
{
	using System;

public class BaseWebAiiTest
{
	public TestLog Log { get; } = new TestLog();
}

/// <summary>
/// A test's log: each line goes to standard output.
/// </summary>
public class TestLog
{
	public void WriteLine(string text) { Console.WriteLine(text); }
}
}

namespace ArtOfTest.WebAii.Design.Execution
{
	using System;

[AttributeUsage(AttributeTargets.Method)]
public class CodedStepAttribute : Attribute
{
	public CodedStepAttribute(string name) { }
}
}
