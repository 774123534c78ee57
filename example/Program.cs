// Does the test runner's part: opens the page, takes each argument after it as one data row, runs
// the If or Else step for it, then Print Results.
namespace CyraLor.Example
{
	using System.Linq;
	using System.Xml.Linq;
	using ArtOfTest.WebAii.Core;

public static class Program
{
	/// <summary>
	/// A row not over the widget's max number takes the If branch, any other the Else branch.
	/// </summary>
	public static void Main(string[] args)
	{
		new Manager(new Browser(XDocument.Load(args[0])));
		DataDrivenTest test = new DataDrivenTest();
		int max = (int)test.Pages.RANDOMORGTrueRandom.FrameFrame0.TrueRandomIntegerGeneratorMaxNumber.BaseElement.Attribute("value");
		foreach (string row in args.Skip(1))
		{
			if (int.TryParse(row, out int number) && number <= max)
				test.DataDrivenTest_IfContidion();
			else
				test.DataDrivenTest_ElseContidion();
		}
		test.DataDrivenTest_PrintResults();
	}
}
}
