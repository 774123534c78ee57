/*
 * Page-object wrappers for the random-number generator page and its embedded generator frame. Each
 * read of RANDOMORGTrueRandom builds a new page object over the active browser's Find. Reading
 * FrameFrame0 on it waits for the generator iframe and wraps that frame's Find. The frame exposes
 * the max-number input, generate button and result span, each found by id and tag name.
 * ExpressionDefinitions holds the same find expressions without running a search.
 */
namespace CyraLor
{
    using System; 
    using ArtOfTest.Common; 
    using ArtOfTest.WebAii; 
    using ArtOfTest.WebAii.Core; 
    using ArtOfTest.WebAii.Design; 
    using ArtOfTest.WebAii.Design.Execution; 
    using ArtOfTest.WebAii.ObjectModel; 
    using ArtOfTest.WebAii.Controls;
    using ArtOfTest.WebAii.Controls.HtmlControls; 
    using ArtOfTest.WebAii.TestTemplates; 
    using ArtOfTest.WebAii.Win32; 
    using ArtOfTest.WebAii.Win32.Dialogs; 

/// <summary>
/// Contains strongly-typed pages, frames, modal dialogs accessed in this project
/// </summary>
public class Pages
{
	private Manager _manager;

	/// <summary> 
	///	Constructor
	/// </summary> 
    public Pages(Manager manager)
	{
		_manager = manager;
	}
          
    public RANDOMORGTrueRandomPage RANDOMORGTrueRandom
    {
        get
        {
            // Each read makes a new object tied to whichever browser is active at that moment.
            return new RANDOMORGTrueRandomPage("https://www.random.org/", _manager.ActiveBrowser.Find);
        }
    }
    public class RANDOMORGTrueRandomPage : HtmlPage
    {
        private Browser _ownerBrowser;

        public RANDOMORGTrueRandomPage(string url, Find find) : base(url, find)
        {
            // Keeps the owning browser so the frame lookup and wait run against the same browser
            // that produced this Find.
            _ownerBrowser = find.AssociatedBrowser;
        }
        public FrameFrame0Frame FrameFrame0
        {
            get
            {
                // Identifies the target frame by name, source address and query string, with index
                // 0; the wait and lookup below both use this same object.
                FrameInfo tempFrameInfo = new FrameInfo("", "Frame_0", "https://www.random.org/widgets/integers/iframe.php", "title=True Random Number Generator&buttontxt=Generate&width=160&height=200&border=on&bgcolor=#FFFFFF&txtcolor=#777777&altbgcolor=#CCCCFF&alttxtcolor=#000000&defaultmin=1&defaultmax=100&fixed=off", 0, false, false, "");
                // Blocks until the frame is present, so the Frames lookup on the next line can
                // resolve it.
                _ownerBrowser.WaitForFrame(tempFrameInfo);
                return new FrameFrame0Frame(_ownerBrowser.Frames[tempFrameInfo].Find);
            }
        }
        
        public class FrameFrame0Frame : HtmlElementContainer
        {
            public FrameFrame0Frame(Find find) : base(find) {}
                        
            public ExpressionDefinitions Expressions
            {
                get
                {
                    // A fresh set of expressions on every read; it holds no reference to the
                    // frame.
                    return new ExpressionDefinitions();
                }
            }
            
            public HtmlInputNumber TrueRandomIntegerGeneratorMaxNumber
            {
                get
                {
                    // Runs a new search inside the frame on each read, matching both the id and
                    // the input tag.
                    return Get<HtmlInputNumber>(new string[]{"id=true-random-integer-generator-max", "tagname=input"});
                }
            }
        
            public HtmlInputButton TrueRandomIntegerGeneratorButtonButton
            {
                get
                {
                    return Get<HtmlInputButton>(new string[]{"id=true-random-integer-generator-button", "tagname=input"});
                }
            }
        
            public HtmlSpan TrueRandomIntegerGeneratorResultSpan
            {
                get
                {
                    return Get<HtmlSpan>(new string[]{"id=true-random-integer-generator-result", "tagname=span"});
                }
            }
        
            
            #region Html Finders
            /// <summary>
            /// Mirrors the find strings of the three element properties above; if an element id
            /// changes, both places need the same edit.
            /// </summary>
            public class ExpressionDefinitions
            {
                public HtmlFindExpression TrueRandomIntegerGeneratorMaxNumber = new HtmlFindExpression(new string[]{"id=true-random-integer-generator-max", "tagname=input"});
                public HtmlFindExpression TrueRandomIntegerGeneratorButtonButton = new HtmlFindExpression(new string[]{"id=true-random-integer-generator-button", "tagname=input"});
                public HtmlFindExpression TrueRandomIntegerGeneratorResultSpan = new HtmlFindExpression(new string[]{"id=true-random-integer-generator-result", "tagname=span"});
                
            }
            #endregion
        
        }
        
    }
    
    
}
}
