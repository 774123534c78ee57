/*
 * Checks the generated test's coded steps and page object against a saved XHTML copy of the page.
 * Each Frame call makes a new Manager over the given markup before building the test object, so
 * lookups resolve against that markup.
 */
namespace CyraLor.Tests
{
	using System;
	using System.IO;
	using System.Xml.Linq;
	using ArtOfTest.WebAii.Core;
	using Xunit;

/// <summary>
/// One class, since the step counts, Manager.Current and standard output are shared.
/// </summary>
public class DataDrivenTestTests
{
	private static readonly string Page = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "random.org.xhtml"));

	private static Pages.RANDOMORGTrueRandomPage.FrameFrame0Frame Frame(string page)
	{
		new Manager(new Browser(XDocument.Parse(page)));
		return new DataDrivenTest().Pages.RANDOMORGTrueRandom.FrameFrame0;
	}

	[Fact]
	public void CodedStepsCountTheBranchesAcrossRowsAndPrintTheTotals()
	{
		// The counters are static and shared by every test object, so they are reset first: two If
		// steps and one Else then print 2 and 1.
		DataDrivenTest.ifCount = 0;
		DataDrivenTest.elseCount = 0;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		new DataDrivenTest().DataDrivenTest_IfContidion();
		new DataDrivenTest().DataDrivenTest_IfContidion();
		new DataDrivenTest().DataDrivenTest_ElseContidion();
		new DataDrivenTest().DataDrivenTest_PrintResults();
		Assert.Contains("Test went in If condition 2 times." + Environment.NewLine + "Test went in Else condition 1 times.", output.ToString());
	}

	[Fact]
	public void PageObjectFindsTheWidgetElements()
	{
		var frame = Frame(Page);
		Assert.Equal("100", (string)frame.TrueRandomIntegerGeneratorMaxNumber.BaseElement.Attribute("value"));
		Assert.Equal("Generate", (string)frame.TrueRandomIntegerGeneratorButtonButton.BaseElement.Attribute("value"));
		Assert.Equal("42", frame.TrueRandomIntegerGeneratorResultSpan.BaseElement.Value);
	}

	[Fact]
	public void FrameWithOtherWidgetSettingsIsNotFound()
	{
		// The iframe's src no longer equals source plus query, so the frame lookup throws.
		Assert.Throws<TimeoutException>(() => Frame(Page.Replace("defaultmax=100", "defaultmax=50")));
	}

	[Fact]
	public void ElementWithTheIdButAnotherTagIsNotFound()
	{
		// Replacing every "span" renames the tag, so the tagname clause fails and the control is
		// null even though the id still matches.
		Assert.Null(Frame(Page.Replace("span", "div")).TrueRandomIntegerGeneratorResultSpan);
	}
}
}
