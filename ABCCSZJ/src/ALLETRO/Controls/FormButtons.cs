/*
 * Provides a caption bar for a form, with minimize, maximize/restore, close, skin and help-menu
 * buttons that all act on the form held in Win. The Show flags are copied to button visibility
 * once, at Load, and Load also hooks Win's SizeChanged outside design mode, so Win and the flags
 * must be set before the control loads. Most buttons and menu items only raise an event when it
 * has a subscriber. Close is the exception: it falls back to closing Win. HasUp records whether
 * the top sibling controls have been shifted down for the maximized state, so the shift is applied
 * once and undone once.
 */
using ALLETRO.Domain;
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ALLETRO.Controls
{
  public partial class FormButtons : UserControl
  {
    /// <summary>
    /// The form that every button acts on. The handlers and Load use it without a null check, so it
    /// must be assigned before the control loads at run time.
    /// </summary>
    private Form _win;

    /// <summary>
    /// 要对哪一个窗体操作
    /// </summary>
    public Form Win
    {
      get { return _win; }
      set { _win = value; }
    }

    /// <summary>
    /// 显示最小化按钮
    /// </summary>

    bool showMin = true;
    /// <summary>
    /// Like the other Show flags, this is read only in Load. Changing it later does not hide or
    /// show the button.
    /// </summary>
    public bool ShowMin
    {
      get { return showMin; }
      set { showMin = value; }
    }

    /// <summary>
    /// 显示最大化按钮
    /// </summary>
    bool showMax = true;
    public bool ShowMax
    {
      get { return showMax; }
      set { showMax = value; }
    }

    /// <summary>
    /// 显示关闭按钮
    /// </summary>
    bool showClose = true;
    public bool ShowClose
    {
      get { return showClose; }
      set { showClose = value; }
    }

    /// <summary>
    /// 显示皮肤按钮
    /// </summary>
    bool showSkin = true;
    public bool ShowSkin
    {
      get { return showSkin; }
      set { showSkin = value; }
    }

    /// <summary>
    /// 显示帮助按钮
    /// </summary>
    bool showHelp = true;
    public bool ShowHelp
    {
      get { return showHelp; }
      set { showHelp = value; }
    }

    //是否已移动
    public bool HasUp = false;

    public FormButtons()
    {
      InitializeComponent();
    }

    /// <summary>
    /// 最小化窗口
    /// </summary>
    private void Btn_Min_Click(object sender, EventArgs e)
    {
      _win.WindowState = FormWindowState.Minimized;
    }

    /// <summary>
    /// 恢复/全屏
    /// </summary>
    private void Btn_Max_Click(object sender, EventArgs e)
    {
      if (_win.WindowState == FormWindowState.Maximized)
      {
        _win.WindowState = FormWindowState.Normal;
      }
      else
      {
        // Caps the size at the primary screen's working area, which excludes the taskbar, before
        // maximizing. For example, a 1920x1080 screen with a 40-pixel taskbar gives 1920x1040.
        _win.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
        _win.WindowState = FormWindowState.Maximized;
      }
    }

    /// <summary>
    /// 向下移动顶部控件
    /// </summary>
    void HeadUp()
    {
      // Only a MetroAppForm with a parent is adjusted. Every sibling whose Top is under 20,
      // including this control, moves down 3 pixels; HeadDown reverses this by moving the same
      // range up 3.
      if (Win is DevComponents.DotNetBar.Metro.MetroAppForm && Parent != null)
      {
        foreach (Control c in Parent.Controls)
        {
          if (c.Top < 20)
            c.Top = c.Top + 3;
        }
      }
    }

    /// <summary>
    /// 恢复顶部控件位置
    /// </summary>
    void HeadDown()
    {
      if (Win is DevComponents.DotNetBar.Metro.MetroAppForm && Parent != null)
      {
        foreach (Control c in Parent.Controls)
        {
          if (c.Top < 20)
            c.Top = c.Top - 3;
        }
      }
    }

    /// <summary>
    /// 选择关闭项事件
    /// </summary>
    public event Action OnClose;

    /// <summary>
    /// 关闭窗口
    /// </summary>
    private void Btn_Close_Click(object sender, EventArgs e)
    {
      // With no subscriber the window closes directly. A subscriber replaces that behaviour
      // entirely and must close Win itself if needed.
      if (OnClose == null)
      {
        Win.Close();
      }
      else
      {
        OnClose();
      }
    }


    /// <summary>
    /// 点击帮助事件
    /// </summary>
    public event Action OnClickHelp;
    /// <summary>
    /// 点击帮助项
    /// </summary>
    private void Btn_Help_Click(object sender, EventArgs e)
    {
      // Opens the sub-menu on a plain click, rather than only when the arrow is used.
      Btn_Help.Expanded = true;
    }

    /// <summary>
    /// 点击皮肤事件
    /// </summary>
    public event Action OnClickSkin;
    /// <summary>
    /// 点击皮肤
    /// </summary>
    private void Btn_Skin_Click(object sender, EventArgs e)
    {
      if (OnClickSkin != null)
        OnClickSkin();
    }

    /// <summary>
    /// 设置按钮
    /// </summary>
    private void WindowTools_Load(object sender, EventArgs e)
    {
      Btn_Min.Visible = ShowMin;
      Btn_Max.Visible = ShowMax;
      Btn_Close.Visible = ShowClose;
      Btn_Skin.Visible = ShowSkin;
      Btn_Help.Visible = ShowHelp;
      if (!DesignMode)
      {
        // Not hooked in the designer, where Win is normally unset.
        Win.SizeChanged += Win_SizeChanged;

      }
    }

    /// <summary>
    /// 窗体大小变化事件
    /// </summary>
    private void Win_SizeChanged(object sender, EventArgs e)
    {
      // Skipped entirely when Vars.IsXP is true. A minimized state matches neither branch, so
      // HasUp keeps its value. After Maximized, then Minimized, then Normal, the shift is still
      // undone on return to Normal.
      if (!Vars.IsXP)
      {
        //根据要求设置按钮的位置
        if (Win.WindowState == FormWindowState.Maximized && !HasUp)//此处多了个判断 如果窗体大小是最大值
        {
          HasUp = true;//此处判断 以防止多次反复切换导致按钮上的动画效果不正常
          HeadUp();
        }
        else
        {
          if (HasUp && Win.WindowState == FormWindowState.Normal)// 如果窗体大小是初始大小 并且按钮已经移动
          {
            HasUp = false;//此处的作用同上
            HeadDown();
          }
        }
      }
    }

    /// <summary>
    /// 重计算头部按钮位置
    /// </summary>
    public void ReComputeHeadLocation()
    {
      // Reapplies the same state check on demand; the handler ignores its sender and arguments, so
      // nulls are accepted.
      Win_SizeChanged(null, null);
    }

    private void Btn_Close_MouseLeave(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// 点击在线升级事件
    /// </summary>
    public event Action OnUpdate;

    /// <summary>
    /// 点击在线升级按钮
    /// </summary>
    private void btn_update_Click(object sender, EventArgs e)
    {
      if (OnUpdate != null)
        OnUpdate();
    }

    /// <summary>
    /// 意见反馈点击事件
    /// </summary>
    public event Action OnFeed;

    /// <summary>
    /// 点击意见反馈按钮
    /// </summary>
    private void btn_feed_Click(object sender, EventArgs e)
    {
      if (OnFeed != null)
        OnFeed();
    }

    /// <summary>
    /// 信息事件
    /// </summary>
    public event Action OnInfo;

    /// <summary>
    /// 点击关于按钮
    /// </summary>
    private void btn_info_Click(object sender, EventArgs e)
    {
      if (OnInfo != null)
        OnInfo();
    }

    /// <summary>
    /// 退出事件
    /// </summary>
    public event Action OnExit;

    /// <summary>
    /// 点击退出按钮
    /// </summary>
    private void btn_exit_Click(object sender, EventArgs e)
    {
      if (OnExit != null)
        OnExit();
    }

    /// <summary>
    /// 点击系统设置事件
    /// </summary>
    public event Action OnSet;

    /// <summary>
    /// 点击系统设置按钮
    /// </summary>
    private void btn_set_Click(object sender, EventArgs e)
    {
      if (OnSet != null)
        OnSet();
    }

    /// <summary>
    /// 数据备份恢复
    /// </summary>
    private void 数据备份恢复_Click(object sender, EventArgs e)
    {

      // The module counts as installed when an apps\EPP folder exists beside the executable.
      string dir = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "apps\\EPP");
      if (!Directory.Exists(dir))
      {
        Msg.Error("未安装自然人税收扣缴模块！");
        return;
      }
      // The backup dialog opens modally, and only after a login check.
      if (App.Main.IsLogin())
      {
        new Frm_Backup().ShowDialog();
      }
      else
      {
        Msg.Error("请先登录财税专家！");
      }
    }
  }
}
