using System.Windows.Forms;

namespace SECalc {

    /// <summary>
    /// Main window of SE Calc, opened from the welcome window's Ok button once the licence is found.
    /// Nothing in the sources says what it holds, so it has no controls of its own.
    /// </summary>
    public class MainForm : Form {
    }

}
