/*
 * Opens a feedback page in the base CEF browser window, passing the URL, parameters and parent
 * through, then sets the browser's Fixed flag.
 */
using ALLETRO.Controls;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALLETRO
{
  public partial class Frm_FeedBack : Frm_CefBrowser
  {
    public Frm_FeedBack(string initUrl = "", Dictionary<string, string> pars = null, IBrowser parent = null)
             : base(initUrl, pars, parent)
    {
      InitializeComponent();
      this.Browser.Fixed = true;
    }
  }
}
