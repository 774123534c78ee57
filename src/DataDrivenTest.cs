/*
 * Counts how many times the IfCondition and ElseCondition coded steps run, then logs both totals
 * in the Print Results step. The counters are static, so they live for the whole process and are
 * not reset between data iterations or test instances. For example, if the If step runs three
 * times and the Else step twice before Print Results, the log shows 3 and 2.
 */
namespace CyraLor
{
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
	
public class DataDrivenTest : BaseWebAiiTest
{   
    #region Fields
    public static int ifCount = 0;
    public static int elseCount = 0;
    #endregion

    #region Properties
    
    /// <summary>
    /// Created on first read of Pages and then reused for this test instance.
    /// </summary>
    private Pages _pages = null;
    public Pages Pages
    {
        get
        {
            if(_pages == null)
            {
                // Binds to the Manager that is current when Pages is first read.
                _pages = new Pages(Manager.Current);
            }
            return _pages;
            
        }         
    }

    #endregion
    [CodedStep(@"IfCondition")]
    public void DataDrivenTest_IfContidion()
    {
        
        Log.WriteLine("Increase the ifCount by 1.");
        ifCount++;

    }
    [CodedStep(@"ElseCondition")]
    public void DataDrivenTest_ElseContidion()
    {
        Log.WriteLine("Increase the elseCount by 1.");
        elseCount++;

    }
    [CodedStep(@"Print Results")]
    public void DataDrivenTest_PrintResults()
    {
        Log.WriteLine("Test went in If condition " + ifCount + " times."); 
        Log.WriteLine("Test went in Else condition " + elseCount + " times."); 
    }
}
}
