/*
 * A settings dialog that loads values from Session.Config into its controls, lets the user edit
 * them, and writes them back to the session when OK is clicked. The constructor attaches the OK
 * handler, disables the login fields, stores the session and sets the translated captions. Load
 * fills the controls through SetCfg, then sets SdhInit so that changes to the phone format or
 * prefix box rebuild the preview label through SetFilterPhoneInitial. The reset button refills the
 * controls from a fresh AppSettings, and the session is only changed when OK is clicked.
 */
using System;
using System.Collections.Generic;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmMlLoozapComSetting : UIEditForm
    {
        /// <summary>
        /// Read once on Load to fill the controls, and written field by field in btnOK_Click.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// False until Load has filled the controls, so the two change handlers skip
        /// SetFilterPhoneInitial while SetCfg is writing them. It stays true afterwards, so a reset
        /// through SetCfg does rebuild the preview.
        /// </summary>
        private bool SdhInit;
        private System.ComponentModel.IContainer components;

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.LblOptions = new Sunny.UI.UILabel();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblLogin = new Sunny.UI.UILabel();
            this.LblInterval = new Sunny.UI.UILabel();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.Password = new Sunny.UI.UITextBox();
            this.LblPassword = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.LblUsername = new Sunny.UI.UILabel();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.LblSecond1 = new Sunny.UI.UILabel();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.LblPleaseWait = new Sunny.UI.UILabel();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.LblPleaseWaitInfo = new Sunny.UI.UILabel();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.LblIntervalDetailInfo = new Sunny.UI.UILabel();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab1
            // 
            this.Tab1.Alignment = Sunny.UI.TabAlignment.Left;
            this.Tab1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Tab1.ItemSize = new System.Drawing.Size(100, 24);
            this.Tab1.Location = new System.Drawing.Point(8, 38);
            this.Tab1.Name = "Tab1";
            this.Tab1.SelectedIndex = 0;
            this.Tab1.Size = new System.Drawing.Size(614, 383);
            this.Tab1.TabIndex = 0;
            this.Tab1.TabPageColor = System.Drawing.Color.WhiteSmoke;
            this.Tab1.TabPages.Add(this.TabOptions);
            this.Tab1.TabPages.Add(this.TabFilters);
            // 
            // TabOptions
            // 
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            this.TabOptions.Controls.Add(this.LblOptions);
            this.TabOptions.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabOptions.Controls.Add(this.FilterPhoneInitial);
            this.TabOptions.Controls.Add(this.LblPhoneFormat);
            this.TabOptions.Controls.Add(this.LblFilterPhoneInitial);
            this.TabOptions.Controls.Add(this.PhoneFormat);
            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.BtnReset);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Location = new System.Drawing.Point(0, 24);
            this.TabOptions.Name = "TabOptions";
            this.TabOptions.Size = new System.Drawing.Size(614, 359);
            this.TabOptions.TabIndex = 0;
            this.TabOptions.Text = "Options";
            // 
            // IsSaveOnlyHasPhone
            // 
            this.IsSaveOnlyHasPhone.Checked = true;
            this.IsSaveOnlyHasPhone.CheckState = Sunny.UI.UICheckState.Checked;
            this.IsSaveOnlyHasPhone.Font = new System.Drawing.Font("宋体", 10.5F);
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(109, 177);
            this.IsSaveOnlyHasPhone.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(444, 29);
            this.IsSaveOnlyHasPhone.TabIndex = 190;
            this.IsSaveOnlyHasPhone.Text = "IsSaveOnlyHasPhone";
            // 
            // LblOptions
            // 
            this.LblOptions.Font = new System.Drawing.Font("宋体", 12F);
            this.LblOptions.Location = new System.Drawing.Point(18, 143);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Size = new System.Drawing.Size(133, 23);
            this.LblOptions.TabIndex = 188;
            this.LblOptions.Text = "Options";
            this.LblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FilterPhoneInitialInfo
            // 
            this.FilterPhoneInitialInfo.Font = new System.Drawing.Font("黑体", 12F);
            this.FilterPhoneInitialInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(206)))), ((int)(((byte)(250)))));
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(109, 111);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Padding = new System.Windows.Forms.Padding(2);
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(444, 23);
            this.FilterPhoneInitialInfo.TabIndex = 194;
            this.FilterPhoneInitialInfo.Text = "xxx";
            // 
            // FilterPhoneInitial
            // 
            this.FilterPhoneInitial.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.FilterPhoneInitial.Font = new System.Drawing.Font("宋体", 9F);
            this.FilterPhoneInitial.Location = new System.Drawing.Point(109, 80);
            this.FilterPhoneInitial.MinimumSize = new System.Drawing.Size(1, 16);
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Size = new System.Drawing.Size(444, 24);
            this.FilterPhoneInitial.TabIndex = 193;
            this.FilterPhoneInitial.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            // 
            // LblPhoneFormat
            // 
            this.LblPhoneFormat.Font = new System.Drawing.Font("宋体", 12F);
            this.LblPhoneFormat.Location = new System.Drawing.Point(18, 49);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Size = new System.Drawing.Size(133, 23);
            this.LblPhoneFormat.TabIndex = 192;
            this.LblPhoneFormat.Text = "PhoneFormat";
            this.LblPhoneFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblFilterPhoneInitial
            // 
            this.LblFilterPhoneInitial.Font = new System.Drawing.Font("宋体", 12F);
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(18, 80);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(133, 23);
            this.LblFilterPhoneInitial.TabIndex = 191;
            this.LblFilterPhoneInitial.Text = "FilterPhoneInitial";
            this.LblFilterPhoneInitial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PhoneFormat
            // 
            this.PhoneFormat.DataSource = null;
            this.PhoneFormat.FillColor = System.Drawing.Color.White;
            this.PhoneFormat.FillColor2 = System.Drawing.Color.Empty;
            this.PhoneFormat.FillDisableColor = System.Drawing.Color.White;
            this.PhoneFormat.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.PhoneFormat.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.PhoneFormat.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(176)))), ((int)(((byte)(255)))));
            this.PhoneFormat.Font = new System.Drawing.Font("宋体", 9F);
            this.PhoneFormat.ForeDisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.PhoneFormat.FreeSubmit = true;
            this.PhoneFormat.ItemBackColor = System.Drawing.Color.White;
            this.PhoneFormat.ItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.PhoneFormat.ItemHeight = 25;
            this.PhoneFormat.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.PhoneFormat.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.PhoneFormat.Location = new System.Drawing.Point(109, 49);
            this.PhoneFormat.MinimumSize = new System.Drawing.Size(63, 0);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.PhoneFormat.Size = new System.Drawing.Size(444, 24);
            this.PhoneFormat.SymbolSize = 24;
            this.PhoneFormat.TabIndex = 170;
            this.PhoneFormat.Text = "uiComboBox1";
            this.PhoneFormat.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PhoneFormat.Watermark = "";
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            // 
            // LblLogin
            // 
            this.LblLogin.Font = new System.Drawing.Font("宋体", 12F);
            this.LblLogin.Location = new System.Drawing.Point(18, 19);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Size = new System.Drawing.Size(133, 23);
            this.LblLogin.TabIndex = 186;
            this.LblLogin.Text = "Login";
            this.LblLogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblInterval
            // 
            this.LblInterval.Font = new System.Drawing.Font("宋体", 12F);
            this.LblInterval.Location = new System.Drawing.Point(60, 220);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Size = new System.Drawing.Size(91, 23);
            this.LblInterval.TabIndex = 189;
            this.LblInterval.Text = "Interval";
            this.LblInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnReset
            // 
            this.BtnReset.Font = new System.Drawing.Font("宋体", 12F);
            this.BtnReset.Location = new System.Drawing.Point(151, 280);
            this.BtnReset.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Radius = 15;
            this.BtnReset.Size = new System.Drawing.Size(150, 35);
            this.BtnReset.TabIndex = 35;
            this.BtnReset.Text = "重置默认";
            this.BtnReset.TipsFont = new System.Drawing.Font("宋体", 12F);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // Password
            // 
            this.Password.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Password.Font = new System.Drawing.Font("宋体", 9F);
            this.Password.Location = new System.Drawing.Point(109, 49);
            this.Password.MinimumSize = new System.Drawing.Size(1, 16);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(444, 24);
            this.Password.TabIndex = 30;
            this.Password.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPassword
            // 
            this.LblPassword.Font = new System.Drawing.Font("宋体", 12F);
            this.LblPassword.Location = new System.Drawing.Point(18, 49);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(133, 23);
            this.LblPassword.TabIndex = 29;
            this.LblPassword.Text = "Password";
            this.LblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Username
            // 
            this.Username.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Username.Font = new System.Drawing.Font("宋体", 9F);
            this.Username.Location = new System.Drawing.Point(109, 19);
            this.Username.MinimumSize = new System.Drawing.Size(1, 16);
            this.Username.Name = "Username";
            this.Username.Size = new System.Drawing.Size(444, 24);
            this.Username.TabIndex = 28;
            this.Username.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblUsername
            // 
            this.LblUsername.Font = new System.Drawing.Font("宋体", 12F);
            this.LblUsername.Location = new System.Drawing.Point(18, 19);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Size = new System.Drawing.Size(133, 23);
            this.LblUsername.TabIndex = 27;
            this.LblUsername.Text = "Username";
            this.LblUsername.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabFilters
            // 
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.LblSecond1);
            this.TabFilters.Controls.Add(this.IntervalListMin);
            this.TabFilters.Controls.Add(this.LblIntervalList);
            this.TabFilters.Controls.Add(this.LblPleaseWait);
            this.TabFilters.Controls.Add(this.IntervalListMax);
            this.TabFilters.Controls.Add(this.LblPleaseWaitInfo);
            this.TabFilters.Controls.Add(this.IntervalNextPageMax);
            this.TabFilters.Controls.Add(this.LblSecond2);
            this.TabFilters.Controls.Add(this.IntervalNextPageMin);
            this.TabFilters.Controls.Add(this.LblIntervalNextPage);
            this.TabFilters.Controls.Add(this.LblIntervalDetailInfo);
            this.TabFilters.Controls.Add(this.IntervalDetailMax);
            this.TabFilters.Controls.Add(this.LblSecond3);
            this.TabFilters.Controls.Add(this.IntervalDetailMin);
            this.TabFilters.Controls.Add(this.LblIntervalDetail);
            this.TabFilters.Location = new System.Drawing.Point(0, 24);
            this.TabFilters.Name = "TabFilters";
            this.TabFilters.Size = new System.Drawing.Size(614, 359);
            this.TabFilters.TabIndex = 1;
            this.TabFilters.Text = "Filters";
            // 
            // FilterUrls
            // 
            this.FilterUrls.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.FilterUrls.Font = new System.Drawing.Font("宋体", 9F);
            this.FilterUrls.Location = new System.Drawing.Point(103, 180);
            this.FilterUrls.MinimumSize = new System.Drawing.Size(1, 16);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.FilterUrls.Size = new System.Drawing.Size(485, 177);
            this.FilterUrls.TabIndex = 215;
            this.FilterUrls.Text = "*mdn.lama.lu*\r\n*graph.instagram.com*\r\n*scontent.cdninstagram.com*\r\n*edge-chat.instag" +
    "ram.com*\r\n*rupload.facebook.com*\r\n";
            this.FilterUrls.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // LblFilterUrls
            // 
            this.LblFilterUrls.Font = new System.Drawing.Font("宋体", 12F);
            this.LblFilterUrls.Location = new System.Drawing.Point(5, 180);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.Size = new System.Drawing.Size(97, 23);
            this.LblFilterUrls.TabIndex = 214;
            this.LblFilterUrls.Text = "FilterUrls";
            this.LblFilterUrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblSecond1
            // 
            this.LblSecond1.Font = new System.Drawing.Font("宋体", 12F);
            this.LblSecond1.Location = new System.Drawing.Point(547, 19);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Size = new System.Drawing.Size(42, 23);
            this.LblSecond1.TabIndex = 211;
            this.LblSecond1.Text = "秒";
            this.LblSecond1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IntervalListMin
            // 
            this.IntervalListMin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalListMin.Font = new System.Drawing.Font("宋体", 9F);
            this.IntervalListMin.Location = new System.Drawing.Point(117, 19);
            this.IntervalListMin.MinimumSize = new System.Drawing.Size(1, 16);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Size = new System.Drawing.Size(444, 24);
            this.IntervalListMin.TabIndex = 205;
            this.IntervalListMin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblIntervalList
            // 
            this.LblIntervalList.Font = new System.Drawing.Font("宋体", 12F);
            this.LblIntervalList.Location = new System.Drawing.Point(28, 18);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Size = new System.Drawing.Size(74, 23);
            this.LblIntervalList.TabIndex = 204;
            this.LblIntervalList.Text = "User API";
            this.LblIntervalList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblPleaseWait
            // 
            this.LblPleaseWait.Font = new System.Drawing.Font("宋体", 12F);
            this.LblPleaseWait.Location = new System.Drawing.Point(5, 130);
            this.LblPleaseWait.Name = "LblPleaseWait";
            this.LblPleaseWait.Size = new System.Drawing.Size(97, 23);
            this.LblPleaseWait.TabIndex = 210;
            this.LblPleaseWait.Text = "Please Wait";
            this.LblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IntervalListMax
            // 
            this.IntervalListMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalListMax.Font = new System.Drawing.Font("宋体", 9F);
            this.IntervalListMax.Location = new System.Drawing.Point(192, 19);
            this.IntervalListMax.MinimumSize = new System.Drawing.Size(1, 16);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Size = new System.Drawing.Size(348, 24);
            this.IntervalListMax.TabIndex = 206;
            this.IntervalListMax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPleaseWaitInfo
            // 
            this.LblPleaseWaitInfo.Font = new System.Drawing.Font("宋体", 12F);
            this.LblPleaseWaitInfo.Location = new System.Drawing.Point(111, 130);
            this.LblPleaseWaitInfo.Name = "LblPleaseWaitInfo";
            this.LblPleaseWaitInfo.Size = new System.Drawing.Size(530, 23);
            this.LblPleaseWaitInfo.TabIndex = 209;
            this.LblPleaseWaitInfo.Text = "初始数据等待时间(要过滤网址,下列是数据网址,需过滤网址加【*】例如【*mdn.lama.lu*】,等待时间必须长足够等待收集";
            this.LblPleaseWaitInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IntervalNextPageMax
            // 
            this.IntervalNextPageMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalNextPageMax.Font = new System.Drawing.Font("宋体", 9F);
            this.IntervalNextPageMax.Location = new System.Drawing.Point(192, 49);
            this.IntervalNextPageMax.MinimumSize = new System.Drawing.Size(1, 16);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Size = new System.Drawing.Size(348, 24);
            this.IntervalNextPageMax.TabIndex = 208;
            this.IntervalNextPageMax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblSecond2
            // 
            this.LblSecond2.Font = new System.Drawing.Font("宋体", 12F);
            this.LblSecond2.Location = new System.Drawing.Point(547, 48);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Size = new System.Drawing.Size(42, 23);
            this.LblSecond2.TabIndex = 213;
            this.LblSecond2.Text = "秒";
            this.LblSecond2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblSecond2.Click += new System.EventHandler(this.LblIntervalNextPage_Click);
            // 
            // IntervalNextPageMin
            // 
            this.IntervalNextPageMin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalNextPageMin.Font = new System.Drawing.Font("宋体", 9F);
            this.IntervalNextPageMin.Location = new System.Drawing.Point(117, 49);
            this.IntervalNextPageMin.MinimumSize = new System.Drawing.Size(1, 16);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Size = new System.Drawing.Size(444, 24);
            this.IntervalNextPageMin.TabIndex = 207;
            this.IntervalNextPageMin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblIntervalNextPage
            // 
            this.LblIntervalNextPage.Font = new System.Drawing.Font("宋体", 12F);
            this.LblIntervalNextPage.Location = new System.Drawing.Point(40, 48);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Size = new System.Drawing.Size(62, 23);
            this.LblIntervalNextPage.TabIndex = 212;
            this.LblIntervalNextPage.Text = "下一页";
            this.LblIntervalNextPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblIntervalNextPage.Click += new System.EventHandler(this.LblIntervalNextPage_Click);
            // 
            // LblIntervalDetailInfo
            // 
            this.LblIntervalDetailInfo.Font = new System.Drawing.Font("宋体", 12F);
            this.LblIntervalDetailInfo.Location = new System.Drawing.Point(111, 78);
            this.LblIntervalDetailInfo.Name = "LblIntervalDetailInfo";
            this.LblIntervalDetailInfo.Size = new System.Drawing.Size(494, 23);
            this.LblIntervalDetailInfo.TabIndex = 219;
            this.LblIntervalDetailInfo.Text = "访问详情数据等待时间(如下列是数据网址不设置将在User API中获取,不需要请设置过滤)";
            this.LblIntervalDetailInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IntervalDetailMax
            // 
            this.IntervalDetailMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalDetailMax.Font = new System.Drawing.Font("宋体", 9F);
            this.IntervalDetailMax.Location = new System.Drawing.Point(192, 78);
            this.IntervalDetailMax.MinimumSize = new System.Drawing.Size(1, 16);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Size = new System.Drawing.Size(348, 24);
            this.IntervalDetailMax.TabIndex = 217;
            this.IntervalDetailMax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblSecond3
            // 
            this.LblSecond3.Font = new System.Drawing.Font("宋体", 12F);
            this.LblSecond3.Location = new System.Drawing.Point(547, 78);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Size = new System.Drawing.Size(42, 23);
            this.LblSecond3.TabIndex = 218;
            this.LblSecond3.Text = "秒";
            this.LblSecond3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IntervalDetailMin
            // 
            this.IntervalDetailMin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IntervalDetailMin.Font = new System.Drawing.Font("宋体", 9F);
            this.IntervalDetailMin.Location = new System.Drawing.Point(117, 78);
            this.IntervalDetailMin.MinimumSize = new System.Drawing.Size(1, 16);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Size = new System.Drawing.Size(444, 24);
            this.IntervalDetailMin.TabIndex = 216;
            this.IntervalDetailMin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblIntervalDetail
            // 
            this.LblIntervalDetail.Font = new System.Drawing.Font("宋体", 12F);
            this.LblIntervalDetail.Location = new System.Drawing.Point(28, 77);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Size = new System.Drawing.Size(74, 23);
            this.LblIntervalDetail.TabIndex = 215;
            this.LblIntervalDetail.Text = "User Info";
            this.LblIntervalDetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmMlLoozapComSetting
            // 
            this.ClientSize = new System.Drawing.Size(630, 424);
            this.Controls.Add(this.Tab1);
            this.Name = "FrmMlLoozapComSetting";
            this.ShowRadius = false;
            this.ShowTitleIcon = true;
            this.Text = "首页选项";
            this.Load += new System.EventHandler(this.FrmMlLoozapComSetting_Load);
            this.Controls.SetChildIndex(this.Tab1, 0);
            this.Tab1.ResumeLayout(false);
            this.TabOptions.ResumeLayout(false);
            this.TabFilters.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblPleaseWait;
        private UITextBox IntervalListMax;
        private UILabel LblPleaseWaitInfo;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblIntervalDetailInfo;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmMlLoozapComSetting(AppSession session)
        {
            SdhInit = false;

            components = null;

            InitializeComponent();
            // btnOK is not declared in this class, so it comes from the base form; its click is
            // the only path that writes settings back.
            btnOK.Click += btnOK_Click;
            // The login label, fields and captions are shown disabled; no method here reads or
            // writes Username or Password.
            LblLogin.Enabled = false;
            LblPassword.Enabled = false;
            LblUsername.Enabled = false;
            Password.Enabled = false;
            Username.Enabled = false;

            Session = session;

            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmMlLoozapComSetting_Load(object sender, EventArgs e)
        {
            // The order matters: controls are filled while SdhInit is false, then the preview is
            // built once explicitly instead of once per change event.
            SetCfg(Session.Config);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls change; Session.Config keeps its values unless OK is then clicked.
            SetCfg(new AppSettings());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Step tells the catch block how far the save got: 1 is the phone fields, 2 is the
            // text normalising, 3 is the conversion and storing of the remaining fields.
            int Step = 0;
            try
            {
                Step = 1;

                Session.Config.PhoneFormat = PhoneFormat.Text;
                Session.Config.FilterPhoneInitial = FilterPhoneInitial.Text;

                Step = 2;

                // Each interval box whose text equals one SERT value is replaced by another before
                // conversion; the last check removes one trailing character from FilterUrls when
                // it matches.
                if (IntervalListMin.Text == Module1.SERT("ኻ", 750981771)) IntervalListMin.Text = Module1.SERT("橀", 1168140913);
                if (IntervalListMax.Text == Module1.SERT("㬈", 517749560)) IntervalListMax.Text = Module1.SERT("꽃", 38842230);
                if (IntervalNextPageMin.Text == Module1.SERT("⊒", 1433019042)) IntervalNextPageMin.Text = Module1.SERT("킱", 1640419456);
                if (IntervalNextPageMax.Text == Module1.SERT("ႇ", 1316294839)) IntervalNextPageMax.Text = Module1.SERT("᳟", 578624746);
                if (IntervalDetailMin.Text == Module1.SERT("짵", 67291589)) IntervalDetailMin.Text = Module1.SERT("屡", 40459344);
                if (IntervalDetailMax.Text == Module1.SERT("诵", 495094725)) IntervalDetailMax.Text = Module1.SERT("뿱", 1526054852);
                if (StringHelper.Right(FilterUrls.Text, 1) == Module1.SERT("Ỗ", 1670717098)) FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

                Step = 3;

                Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;

                // Convert.ToInt32 throws on non-numeric text or values outside the int range. For
                // example, "abc" in IntervalListMax leaves IntervalListMin and the phone fields
                // already saved, skips the rest, and logs with Step 3.
                Session.Config.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Config.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Config.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Config.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Config.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Config.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Config.FilterUrls = FilterUrls.Text;

                // Reached only when every conversion succeeded, so LastUpdate is not moved by a
                // partial save.
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                App.Debug(string.Format("Step:{0}, Error:{1}", Step, ex.Message), Module1.SERT("橅橢橪橣", 1243310604));
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void LblIntervalNextPage_Click(object sender, EventArgs e)
        {
        }
        #region method

        /// <summary>
        /// Copies each setting into its control without validation. FindStringExact returns -1 when
        /// cfg.PhoneFormat is not in the list, which leaves the combo with no selection.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }
        /// <summary>
        /// Sets each caption from CT.Current; the window title, the first tab and LblOptions all
        /// use the same Options text.
        /// </summary>
        public void TranslateForm()
        {
            var Tran = CT.Current;

            this.Text = Tran.Options;

            TabOptions.Text = Tran.Options;
            TabFilters.Text = Tran.Filters;

            LblLogin.Text = Tran.Login;
            LblUsername.Text = Tran.Username;
            LblPassword.Text = Tran.Password;

            LblOptions.Text = Tran.Options;
            IsSaveOnlyHasPhone.Text = Tran.IsSaveOnlyHasPhone;

            LblInterval.Text = Tran.Interval;
            LblIntervalList.Text = Tran.GetList;
            LblIntervalNextPage.Text = Tran.NextPage;
            LblIntervalDetail.Text = Tran.GetDetail;
            LblSecond1.Text = Tran.Seconds;
            LblSecond2.Text = Tran.Seconds;
            LblSecond3.Text = Tran.Seconds;

            LblFilterUrls.Text = Tran.FilterBlockedUrls;

            BtnReset.Text = Tran.ResetDefault;
        }

        /// <summary>
        /// Builds the preview label from the phone format and the prefix box. It first strips one
        /// SERT character from the prefix box and takes the text between two SERT markers of
        /// PhoneFormat as Init. It then splits the prefixes on a SERT separator and gives each
        /// piece Init in front and a SERT suffix, joining the results with another separator. If
        /// either box is empty, Result stays empty and the label shows only the trailing text.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string Result = "";
            try
            {
                // Assigning FilterPhoneInitial.Text here can raise TextChanged, which calls this
                // method again while SdhInit is true.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("掋", 261710764), "");
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    string Init = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("㖰", 418264472), Module1.SERT("卦", 1794921295));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        var Lst = FilterPhoneInitial.Text.Split(new[] { Module1.SERT("Ѣ", 111543385) }, StringSplitOptions.None);
                        var Lines = new List<string>();
                        foreach (string item in Lst)
                        {
                            Lines.Add(Init + item + Module1.SERT("觖觖", 1358006702));
                        }
                        Result = string.Join(Module1.SERT("ᙒᙞ", 34477694), Lines);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug(Module1.SERT("షఁఐఢ\u0C0Dఈఐఁఖఴఌఋఊఁభఊ\u0C0Dఐ\u0C0Dఅఈ\u0C5Eౄ", 720637028) + ex.Message, Module1.SERT("探掕掕授掕", 665674727));
            }
            // Runs even after an exception; Result is only assigned after the loop, so a failure
            // leaves it empty.
            FilterPhoneInitialInfo.Text = Result + Module1.SERT("㩏㩁", 791362145) + CT.Current.PhoneInitial;
        }
        #endregion 

        protected override void Dispose(bool disposing)
        {
            // The constructor sets components to null and InitializeComponent never creates it, so
            // only the base Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
