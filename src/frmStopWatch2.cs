/*
 * Runs a single-window stopwatch. A 10 ms timer redraws the elapsed time, worked out on each tick
 * from the clock reading taken at Start, and can also show the local time of day. Start, Stop,
 * Continue, Reset&Continue and Reset swap which buttons are visible and enabled, and they share
 * the Started flag, the start reading and the last elapsed span. An options panel holds check
 * boxes and colour choices that change the layout and colours. Each of these choices is written
 * straight to the application settings, and the load handler reads them back at the next launch.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using AccurateStopWatch.Properties;

namespace AccurateStopWatch
{
    public class frmStopWatch2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The tick handler recomputes the elapsed time only while this is true; Stop clears it,
        /// and Start, Continue and Reset&amp;Continue set it.
        /// </summary>
        private bool Started;
        /// <summary>
        /// Gates the local-time update in the tick handler, so a hidden clock label is not
        /// rewritten.
        /// </summary>
        private bool showLocalTime;
        /// <summary>
        /// Read by Stop and Continue to decide whether the Reset&amp;Continue button takes part in
        /// the swap.
        /// </summary>
        private bool showResetCont;
        private bool showAboutButton;
        /// <summary>
        /// DateTime ticks (100 ns units) of the moment the count is measured from; Continue moves
        /// it back so that stopped time is excluded.
        /// </summary>
        private long TimeStarted;
        /// <summary>
        /// The last span computed by a tick; it is kept after Stop so Continue can resume from the
        /// value on screen.
        /// </summary>
        private TimeSpan TimeElapsed;
        /// <summary>
        /// Owns the timer, which is created with this container, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTimeElapsed;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Label lblCopyRight;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        public System.Windows.Forms.Label lblLocTime;
        private System.Windows.Forms.Label lblLocTmHeader;
        private System.Windows.Forms.Timer tmrStopWatch;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnResetCont;
        private System.Windows.Forms.Button btnOptions;
        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.GroupBox gbxSetupOpt;
        private System.Windows.Forms.CheckBox cbxResetCont;
        private System.Windows.Forms.CheckBox cbxAboutBtn;
        private System.Windows.Forms.CheckBox cbxShowClk;
        private System.Windows.Forms.Button btnOptQuit;
        private System.Windows.Forms.Label lblNoClkHeading;
        private System.Windows.Forms.GroupBox gbxColorOpt;
        private System.Windows.Forms.RadioButton rbtnDigitsColor;
        private System.Windows.Forms.RadioButton rbtnFaceBkColor;
        private System.Windows.Forms.RadioButton rbtnMainColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.RadioButton rbtnResetDefaults;
        public frmStopWatch2()
        {
            InitializeComponent(); 
        }

        private void frmStopWatch2_Load(object sender, EventArgs e)
        {
            // The timer runs for the life of the form, even when the stopwatch is stopped, because
            // it also drives the local-time clock.
            tmrStopWatch.Start();
            // check saved settings to see if local time clock was selected - default= yes
            // Setting Checked raises CheckedChanged only when the value differs from the designer
            // default (true). That handler also updates the labels and saves the setting.
            if (Settings.Default.dispLocTime)
            {
                this.cbxShowClk.Checked = true;
            }
            else
            {
                this.cbxShowClk.Checked = false;
            }
            // Copied from the box because, when the saved value matches the designer default of
            // true, no CheckedChanged is raised and the handler never sets this field.
            this.showLocalTime = this.cbxShowClk.Checked;
            // check saved settings to see if reset and continue option was selected - default= no
            if (Settings.Default.dispResetCont)
            {
                this.cbxResetCont.Checked = true;
            }
            else
            {
                this.cbxResetCont.Checked = false;
            }
            // Same reason as above: the designer default is checked, so a saved true raises no
            // event and the field would stay false.
            this.showResetCont = this.cbxResetCont.Checked;
            // check saved settings to see if about box button was selected - default= yes
            if (Settings.Default.dispAboutBox)
            {
                this.cbxAboutBtn.Checked = true;
            }
            else
            {
                this.cbxAboutBtn.Checked = false;
            }
            // Stop only makes sense after Start, so it begins disabled.
            this.btnStop.Enabled = false;
            // Saved colours override the designer colours on each launch.
            this.BackColor = Settings.Default.frmBackColor;
            this.lblTimeElapsed.BackColor = Settings.Default.faceBkColor;
            this.lblTimeElapsed.ForeColor = Settings.Default.faceTxtColor;
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// on click Aboutbutton, show about modal form...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the box closes, and a form shown modally is not disposed on
            // close, hence the explicit Dispose afterwards.
            AboutStopWatch AboutInfo = new AboutStopWatch();
            AboutInfo.ShowDialog();
            AboutInfo.Dispose();
        }
        private void tmrStopWatch_Tick(object sender, EventArgs e)
        {
            // if user requested to see system local time display it on screen
            if (showLocalTime)
            {
                // With Interval 10 this rewrites the same second about 100 times a second; the
                // text only changes once a second.
                this.lblLocTime.Text = DateTime.Now.ToString("HH:mm:ss");
            }
            if (Started)
            {
                // Elapsed time comes from the clock difference, not from counting ticks, so an
                // irregular or late timer does not make the total drift.
                TimeElapsed = TimeSpan.FromTicks(DateTime.Now.Ticks - TimeStarted);
                // Example: 00:01:23.4567890 becomes "01:23.45", that is minutes, seconds and
                // hundredths. Substring(3, 8) drops the hour field and cuts the fraction to two
                // digits.
                this.lblTimeElapsed.Text = TimeElapsed.ToString().PadRight(16, '0').Substring(3, 8);
            }
        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            // About, Options and Quit stay disabled through Stop, Continue and Reset&Continue;
            // only Reset enables them again.
            TimeStarted = DateTime.Now.Ticks;
            Started = true;
            this.btnStart.Enabled = false;
            this.btnStop.Enabled = true;
            this.btnAbout.Enabled = false;
            this.btnOptions.Enabled = false;
            this.btnQuit.Enabled = false;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            Started = false;
            this.btnStart.Enabled = true;
            // Start is enabled but hidden, because Continue sits at the same position; Reset
            // likewise overlaps Stop.
            this.btnStart.Visible = false;   // make start button invisible
            this.btnStop.Visible  = false;   // make stop button invisible
            this.btnContinue.Visible = true; // show continue button
            // Reset&Continue appears only when the option is on; a change made in the options
            // panel takes effect at the next Stop.
            if(showResetCont)this.btnResetCont.Visible = true;  // show reset&continue
            this.btnReset.Visible = true;    // show reset button
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // TimeStarted is moved back from now by the time shown at Stop, so the count goes on
            // from there and the interval while stopped is not counted.
            TimeStarted = DateTime.Now.Ticks - TimeElapsed.Ticks;
            // Example: stopped at 5.00 s, Continue sets TimeStarted to now minus 5 s, so a tick
            // 0.1 s later shows 00:05.10.
            Started = true;
            this.btnStart.Visible = true;    // show disabled start button
            this.btnStart.Enabled = false;
            this.btnStop.Visible = true;     // show enabled stop button
            this.btnContinue.Visible = false;// make continue invisible
            if (showResetCont) this.btnResetCont.Visible = false; // make invisible
            this.btnReset.Visible = false;   // make reset invisible
        }
        // when user presses reset & continue
        // restart timing from the current time
        private void btnResetCont_Click(object sender, EventArgs e)
        {
            // Counting restarts from zero straight away without going through Reset, so the
            // buttons that Start disabled stay disabled.
            TimeStarted = DateTime.Now.Ticks;
            Started = true;
            this.btnStart.Visible = true;    // show disabled start button
            this.btnStart.Enabled = false;
            this.btnStop.Visible = true;     // show enabled stop button
            this.btnContinue.Visible = false;// make continue invisible
            if (showResetCont) this.btnResetCont.Visible = false; //make invisible
            this.btnReset.Visible = false;   // make reset invisible
        }
        // when user presses Reset, clear the time to start from all 0's
        private void btnReset_Click(object sender, EventArgs e)
        {
            // TimeStarted and TimeElapsed are left as they are; the label is zeroed by hand, and
            // the next Start takes a fresh reading.
            this.lblTimeElapsed.Text = "00:00.00";
            this.btnStart.Visible = true;    // show enabled start button
            this.btnStart.Enabled = true;
            this.btnStop.Enabled = false;
            this.btnStop.Visible = true;     // show disabled stop button
            this.btnContinue.Visible = false;// hide continue button
            // Hidden whatever the option says, so it cannot stay visible after the option is
            // turned off.
            this.btnResetCont.Visible = false;// hide reset&continue button
            this.btnReset.Visible = false;   // hide reset button
            this.btnAbout.Enabled = true;    // enable about button
            this.btnOptions.Enabled = true;  // enable setup options button
            this.btnQuit.Enabled = true;     // enable quit button
        }
        // allows user to access setup and color option choices for stopwatch
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The panel is added first to the form's controls, so it sits on top and covers almost
            // the whole stopwatch face. Options is disabled while timing, so the panel opens only
            // between runs.
            this.pnlOptions.Visible = true;
        }
        // used to close setup and option panel on dismiss button
        private void btnOptQuit_Click(object sender, EventArgs e)
        {
            this.pnlOptions.Visible = false;
        }
        // at click of check box, show local time on or off
        private void cbxShowClk_CheckedChanged(object sender, EventArgs e)
        {
            // lblNoClkHeading takes the clock's place when the clock is hidden, so the top of the
            // form is not left blank.
            if (this.cbxShowClk.Checked)
            {
                this.lblLocTime.Visible = true;
                this.lblLocTmHeader.Visible = true;
                this.lblNoClkHeading.Visible = false;
                this.showLocalTime = true;
            }
            else
            {
                this.lblLocTime.Visible = false;
                this.lblLocTmHeader.Visible = false;
                this.lblNoClkHeading.Visible = true;
                this.showLocalTime = false;
            }
            // save setting for next time stopwatch is opened
            Settings.Default.dispLocTime = showLocalTime;
            // Save writes immediately on every toggle, including the toggles raised during
            // frmStopWatch2_Load.
            Settings.Default.Save();
        }
        // at click of check box, show about button in stopwatch or not
        private void cbxAboutBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other two options, no field mirrors this one; the button's Visible
            // property holds the state.
            if (this.cbxAboutBtn.Checked)
            {
                this.btnAbout.Visible = true;
                Settings.Default.dispAboutBox= true;
            }
            else
            {
                this.btnAbout.Visible = false;
                Settings.Default.dispAboutBox = false;
            }
            // save setting for next time user starts form
            Settings.Default.Save();
        }
        // at click of check box, show reset and continue btn on or off
        private void cbxResetCont_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxResetCont.Checked)
            {
                this.showResetCont = true;
               Settings.Default.dispResetCont= true;
            }
            else
            {
                this.showResetCont = false;
                Settings.Default.dispResetCont = false;
            }
            // save setting for next time user starts stopwatch form
            Settings.Default.Save();
        }
        private void rbtnMainColor_CheckedChanged(object sender, EventArgs e)
        {
            // The Checked guard matters, because unchecking the button below raises this event
            // again and it must not reopen the dialog.
            if(rbtnMainColor.Checked)
            {
                //allow user to select apropriate Main Color
                // on OK apply to form and labels and save to Settings; Cancel changes nothing
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.BackColor = colorDialog1.Color;
                    Settings.Default.frmBackColor = this.BackColor;
                    // save Settings
                    Settings.Default.Save();
                }
                // Unchecking lets the same choice be clicked again later; without it a second
                // click on a checked radio button raises no event.
                this.rbtnMainColor.Checked = false;
            }
        }
        private void rbtnFaceBkColor_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnFaceBkColor.Checked)
            {
                //allow user to select apropriate Clock Face Back Color
                // on OK apply to form and labels and save to Settings; Cancel changes nothing
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    lblTimeElapsed.BackColor = colorDialog1.Color;
                    Settings.Default.faceBkColor = lblTimeElapsed.BackColor;
                    // save Settings
                    Settings.Default.Save();
                }
                // Cleared for the same reason as the main colour choice, so the option can be
                // picked again.
                this.rbtnFaceBkColor.Checked = false;
            }
        }
        private void rbtnDigitsColor_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDigitsColor.Checked)
            {
                //allow user to select apropriate Digit Fore Color
                // on OK apply to form and labels and save to Settings; Cancel changes nothing
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    lblTimeElapsed.ForeColor = colorDialog1.Color;
                    Settings.Default.faceTxtColor = lblTimeElapsed.ForeColor;
                    // save Settings
                    Settings.Default.Save();
                }
                // Cleared so that this choice, too, can be picked again.
                this.rbtnDigitsColor.Checked = false;
            }
        }
       /// <summary>
       /// Applies the three default colours to the form and the clock face, then saves them. Unlike
       /// the colour handlers above, it has no Checked test and does not uncheck itself, so it runs
       /// on each change of Checked in either direction.
       /// </summary>
       private void rbtnResetDefaults_CheckedChanged(object sender, EventArgs e)
       {
           // reset all color choices to defaults
           this.lblTimeElapsed.ForeColor = Color.Black;
           this.lblTimeElapsed.BackColor = Color.White;
           this.BackColor = Color.LightSteelBlue;
           // save setting
           Settings.Default.frmBackColor = Color.LightSteelBlue;
           Settings.Default.faceBkColor = Color.White;
           Settings.Default.faceTxtColor = Color.Black;
           // save Settings
           Settings.Default.Save();
       }

        /// <summary>
        /// Disposing the container releases the timer; the child controls are released by the base
        /// Form.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing); 
        } // Dispose

        /// <summary>
        /// Builds and places all controls and wires their events. Start and Continue share one
        /// position, Stop and Reset overlap, the timer ticks every 10 ms, and the form is
        /// fixed-size and always on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStopWatch2));
            this.lblTimeElapsed = new System.Windows.Forms.Label();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblLocTime = new System.Windows.Forms.Label();
            this.lblLocTmHeader = new System.Windows.Forms.Label();
            this.tmrStopWatch = new System.Windows.Forms.Timer(this.components);
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnResetCont = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.gbxSetupOpt = new System.Windows.Forms.GroupBox();
            this.cbxResetCont = new System.Windows.Forms.CheckBox();
            this.cbxAboutBtn = new System.Windows.Forms.CheckBox();
            this.cbxShowClk = new System.Windows.Forms.CheckBox();
            this.gbxColorOpt = new System.Windows.Forms.GroupBox();
            this.rbtnResetDefaults = new System.Windows.Forms.RadioButton();
            this.rbtnDigitsColor = new System.Windows.Forms.RadioButton();
            this.rbtnFaceBkColor = new System.Windows.Forms.RadioButton();
            this.rbtnMainColor = new System.Windows.Forms.RadioButton();
            this.btnOptQuit = new System.Windows.Forms.Button();
            this.lblNoClkHeading = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pnlOptions.SuspendLayout();
            this.gbxSetupOpt.SuspendLayout();
            this.gbxColorOpt.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTimeElapsed
            // 
            this.lblTimeElapsed.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTimeElapsed.BackColor = System.Drawing.Color.AliceBlue;
            this.lblTimeElapsed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTimeElapsed.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeElapsed.ForeColor = System.Drawing.Color.Red;
            this.lblTimeElapsed.Location = new System.Drawing.Point(5, 48);
            this.lblTimeElapsed.Margin = new System.Windows.Forms.Padding(0);
            this.lblTimeElapsed.Name = "lblTimeElapsed";
            this.lblTimeElapsed.Size = new System.Drawing.Size(290, 82);
            this.lblTimeElapsed.TabIndex = 0;
            this.lblTimeElapsed.Text = "00:00.00";
            this.lblTimeElapsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(116, 195);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 25);
            this.btnAbout.TabIndex = 1;
            this.btnAbout.Text = "About";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(223, 195);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 25);
            this.btnQuit.TabIndex = 2;
            this.btnQuit.Text = "Quit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // lblCopyRight
            // 
            this.lblCopyRight.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyRight.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyRight.Location = new System.Drawing.Point(1, 238);
            this.lblCopyRight.Name = "lblCopyRight";
            this.lblCopyRight.Size = new System.Drawing.Size(302, 11);
            this.lblCopyRight.TabIndex = 3;
            this.lblCopyRight.Text = "Sam\'s (Accurate) StopWatch  -  Copyright (c) 2013  -  Sample Software";
            this.lblCopyRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Location = new System.Drawing.Point(8, 144);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(116, 30);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop.Location = new System.Drawing.Point(182, 144);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(116, 30);
            this.btnStop.TabIndex = 5;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblLocTime
            // 
            this.lblLocTime.BackColor = System.Drawing.Color.Transparent;
            this.lblLocTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLocTime.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocTime.Location = new System.Drawing.Point(110, 14);
            this.lblLocTime.Name = "lblLocTime";
            this.lblLocTime.Size = new System.Drawing.Size(96, 30);
            this.lblLocTime.TabIndex = 6;
            this.lblLocTime.Text = "00:00:00";
            this.lblLocTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLocTmHeader
            // 
            this.lblLocTmHeader.AutoSize = true;
            this.lblLocTmHeader.Location = new System.Drawing.Point(129, 0);
            this.lblLocTmHeader.Name = "lblLocTmHeader";
            this.lblLocTmHeader.Size = new System.Drawing.Size(58, 14);
            this.lblLocTmHeader.TabIndex = 7;
            this.lblLocTmHeader.Text = "Local Time";
            // 
            // tmrStopWatch
            // 
            this.tmrStopWatch.Interval = 10;
            this.tmrStopWatch.Tick += new System.EventHandler(this.tmrStopWatch_Tick);
            // 
            // btnContinue
            // 
            this.btnContinue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinue.Location = new System.Drawing.Point(8, 144);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(92, 30);
            this.btnContinue.TabIndex = 8;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Visible = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(206, 144);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(92, 30);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Visible = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnResetCont
            // 
            this.btnResetCont.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetCont.Location = new System.Drawing.Point(108, 144);
            this.btnResetCont.Name = "btnResetCont";
            this.btnResetCont.Size = new System.Drawing.Size(92, 30);
            this.btnResetCont.TabIndex = 10;
            this.btnResetCont.Text = "Reset&&Continue";
            this.btnResetCont.UseVisualStyleBackColor = true;
            this.btnResetCont.Visible = false;
            this.btnResetCont.Click += new System.EventHandler(this.btnResetCont_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Location = new System.Drawing.Point(9, 195);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(75, 25);
            this.btnOptions.TabIndex = 11;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.gbxSetupOpt);
            this.pnlOptions.Controls.Add(this.gbxColorOpt);
            this.pnlOptions.Controls.Add(this.btnOptQuit);
            this.pnlOptions.Location = new System.Drawing.Point(-1, 0);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(304, 230);
            this.pnlOptions.TabIndex = 12;
            this.pnlOptions.Visible = false;
            // 
            // gbxSetupOpt
            // 
            this.gbxSetupOpt.BackColor = System.Drawing.Color.Transparent;
            this.gbxSetupOpt.CausesValidation = false;
            this.gbxSetupOpt.Controls.Add(this.cbxResetCont);
            this.gbxSetupOpt.Controls.Add(this.cbxAboutBtn);
            this.gbxSetupOpt.Controls.Add(this.cbxShowClk);
            this.gbxSetupOpt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSetupOpt.Location = new System.Drawing.Point(8, 4);
            this.gbxSetupOpt.Name = "gbxSetupOpt";
            this.gbxSetupOpt.Size = new System.Drawing.Size(287, 85);
            this.gbxSetupOpt.TabIndex = 1;
            this.gbxSetupOpt.TabStop = false;
            this.gbxSetupOpt.Text = "StopWatch Setup Options";
            // 
            // cbxResetCont
            // 
            this.cbxResetCont.AutoSize = true;
            this.cbxResetCont.BackColor = System.Drawing.Color.Transparent;
            this.cbxResetCont.Checked = true;
            this.cbxResetCont.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxResetCont.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxResetCont.Location = new System.Drawing.Point(25, 62);
            this.cbxResetCont.Name = "cbxResetCont";
            this.cbxResetCont.Size = new System.Drawing.Size(218, 20);
            this.cbxResetCont.TabIndex = 4;
            this.cbxResetCont.Text = "Show Reset && Continue Button ?";
            this.cbxResetCont.UseVisualStyleBackColor = false;
            this.cbxResetCont.CheckedChanged += new System.EventHandler(this.cbxResetCont_CheckedChanged);
            // 
            // cbxAboutBtn
            // 
            this.cbxAboutBtn.AutoSize = true;
            this.cbxAboutBtn.BackColor = System.Drawing.Color.Transparent;
            this.cbxAboutBtn.Checked = true;
            this.cbxAboutBtn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAboutBtn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxAboutBtn.Location = new System.Drawing.Point(25, 42);
            this.cbxAboutBtn.Name = "cbxAboutBtn";
            this.cbxAboutBtn.Size = new System.Drawing.Size(149, 20);
            this.cbxAboutBtn.TabIndex = 3;
            this.cbxAboutBtn.Text = "Show About Button ?\r\n";
            this.cbxAboutBtn.UseVisualStyleBackColor = false;
            this.cbxAboutBtn.CheckedChanged += new System.EventHandler(this.cbxAboutBtn_CheckedChanged);
            // 
            // cbxShowClk
            // 
            this.cbxShowClk.AutoSize = true;
            this.cbxShowClk.BackColor = System.Drawing.Color.Transparent;
            this.cbxShowClk.Checked = true;
            this.cbxShowClk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxShowClk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxShowClk.Location = new System.Drawing.Point(25, 21);
            this.cbxShowClk.Name = "cbxShowClk";
            this.cbxShowClk.Size = new System.Drawing.Size(193, 20);
            this.cbxShowClk.TabIndex = 2;
            this.cbxShowClk.Text = "Display Local Time Clock ?  ";
            this.cbxShowClk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxShowClk.UseVisualStyleBackColor = false;
            this.cbxShowClk.CheckedChanged += new System.EventHandler(this.cbxShowClk_CheckedChanged);
            // 
            // gbxColorOpt
            // 
            this.gbxColorOpt.BackColor = System.Drawing.Color.Transparent;
            this.gbxColorOpt.Controls.Add(this.rbtnResetDefaults);
            this.gbxColorOpt.Controls.Add(this.rbtnDigitsColor);
            this.gbxColorOpt.Controls.Add(this.rbtnFaceBkColor);
            this.gbxColorOpt.Controls.Add(this.rbtnMainColor);
            this.gbxColorOpt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxColorOpt.Location = new System.Drawing.Point(8, 96);
            this.gbxColorOpt.Name = "gbxColorOpt";
            this.gbxColorOpt.Size = new System.Drawing.Size(287, 104);
            this.gbxColorOpt.TabIndex = 3;
            this.gbxColorOpt.TabStop = false;
            this.gbxColorOpt.Text = "StopWatch Colour Options";
            // 
            // rbtnResetDefaults
            // 
            this.rbtnResetDefaults.AutoSize = true;
            this.rbtnResetDefaults.Location = new System.Drawing.Point(25, 78);
            this.rbtnResetDefaults.Name = "rbtnResetDefaults";
            this.rbtnResetDefaults.Size = new System.Drawing.Size(178, 20);
            this.rbtnResetDefaults.TabIndex = 3;
            this.rbtnResetDefaults.TabStop = true;
            this.rbtnResetDefaults.Text = "Reset All to Default Colors";
            this.rbtnResetDefaults.UseVisualStyleBackColor = true;
            this.rbtnResetDefaults.CheckedChanged += new System.EventHandler(this.rbtnResetDefaults_CheckedChanged);
            // 
            // rbtnDigitsColor
            // 
            this.rbtnDigitsColor.BackColor = System.Drawing.Color.Transparent;
            this.rbtnDigitsColor.Location = new System.Drawing.Point(25, 58);
            this.rbtnDigitsColor.Name = "rbtnDigitsColor";
            this.rbtnDigitsColor.Size = new System.Drawing.Size(185, 20);
            this.rbtnDigitsColor.TabIndex = 2;
            this.rbtnDigitsColor.TabStop = true;
            this.rbtnDigitsColor.Text = "Change Clock Digits Colour";
            this.rbtnDigitsColor.UseVisualStyleBackColor = false;
            this.rbtnDigitsColor.CheckedChanged += new System.EventHandler(this.rbtnDigitsColor_CheckedChanged);
            // 
            // rbtnFaceBkColor
            // 
            this.rbtnFaceBkColor.BackColor = System.Drawing.Color.Transparent;
            this.rbtnFaceBkColor.Location = new System.Drawing.Point(25, 38);
            this.rbtnFaceBkColor.Name = "rbtnFaceBkColor";
            this.rbtnFaceBkColor.Size = new System.Drawing.Size(254, 20);
            this.rbtnFaceBkColor.TabIndex = 1;
            this.rbtnFaceBkColor.TabStop = true;
            this.rbtnFaceBkColor.Text = "Change Clock Face Background Colour";
            this.rbtnFaceBkColor.UseVisualStyleBackColor = false;
            this.rbtnFaceBkColor.CheckedChanged += new System.EventHandler(this.rbtnFaceBkColor_CheckedChanged);
            // 
            // rbtnMainColor
            // 
            this.rbtnMainColor.BackColor = System.Drawing.Color.Transparent;
            this.rbtnMainColor.Location = new System.Drawing.Point(25, 18);
            this.rbtnMainColor.Name = "rbtnMainColor";
            this.rbtnMainColor.Size = new System.Drawing.Size(216, 20);
            this.rbtnMainColor.TabIndex = 0;
            this.rbtnMainColor.TabStop = true;
            this.rbtnMainColor.Text = "Change Main Background Colour";
            this.rbtnMainColor.UseVisualStyleBackColor = false;
            this.rbtnMainColor.CheckedChanged += new System.EventHandler(this.rbtnMainColor_CheckedChanged);
            // 
            // btnOptQuit
            // 
            this.btnOptQuit.Location = new System.Drawing.Point(220, 207);
            this.btnOptQuit.Name = "btnOptQuit";
            this.btnOptQuit.Size = new System.Drawing.Size(75, 23);
            this.btnOptQuit.TabIndex = 2;
            this.btnOptQuit.Text = "Dismiss";
            this.btnOptQuit.UseVisualStyleBackColor = true;
            this.btnOptQuit.Click += new System.EventHandler(this.btnOptQuit_Click);
            // 
            // lblNoClkHeading
            // 
            this.lblNoClkHeading.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoClkHeading.Location = new System.Drawing.Point(1, 15);
            this.lblNoClkHeading.Name = "lblNoClkHeading";
            this.lblNoClkHeading.Size = new System.Drawing.Size(302, 24);
            this.lblNoClkHeading.TabIndex = 13;
            this.lblNoClkHeading.Text = "Sam\'s (Accurate) StopWatch\r\n";
            this.lblNoClkHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoClkHeading.Visible = false;
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.Color = System.Drawing.Color.LavenderBlush;
            // 
            // frmStopWatch2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(306, 250);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.lblLocTmHeader);
            this.Controls.Add(this.lblLocTime);
            this.Controls.Add(this.lblCopyRight);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.lblTimeElapsed);
            this.Controls.Add(this.btnResetCont);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblNoClkHeading);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(316, 280);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(316, 280);
            this.Name = "frmStopWatch2";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StopWatch V.2.0";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmStopWatch2_Load);
            this.pnlOptions.ResumeLayout(false);
            this.gbxSetupOpt.ResumeLayout(false);
            this.gbxSetupOpt.PerformLayout();
            this.gbxColorOpt.ResumeLayout(false);
            this.gbxColorOpt.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
