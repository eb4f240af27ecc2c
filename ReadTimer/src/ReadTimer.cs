/*
 * Runs one hardware timer on a PCIe1711 board from a form and shows its state while it runs. Start
 * opens the board once, installs the driver's interrupt routine and subscribes a counting handler.
 * It then configures and enables the timer addressed by the module and timer combos, locks the
 * settings and starts a 50 ms refresh. The refresh polls the timer value, output level and
 * progress status into labels, Trigger rewrites the reload value, and Stop disables the timer and
 * unlocks the settings. The shared state is the board field and the interrupt count. Stop, Trigger
 * and the refresh assume a board already exists, which the button enabling guarantees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PCIe1711_NET;

namespace ReadTimer
{
    /// <summary>
    /// Form that configures, runs and monitors one timer of a PCIe1711 board, addressed by the
    /// module and timer selected in the combos.
    /// </summary>
    public class ReadTimer : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only builds the controls and wires the Load, FormClosing, Click and Tick handlers;
        /// nothing touches the board until Start.
        /// </summary>
        public ReadTimer()
        {

            // The designer starts Stop and Trigger disabled, so neither can run before a
            // successful Start has set board.
            InitializeComponent();
        }

        /// <summary>
        /// The combos' SelectedIndex values are passed straight to the driver as byte codes, so the
        /// order of their items matters.
        /// </summary>
        private System.Windows.Forms.GroupBox descGroup;
        private System.Windows.Forms.Label descLabel;
        private System.Windows.Forms.GroupBox timerGroup;
        private System.Windows.Forms.Label modeLabel;
        private System.Windows.Forms.ComboBox modeCombo;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Label modNumLabel;
        private System.Windows.Forms.ComboBox modNumCombo;
        private System.Windows.Forms.Label timerNumLabel;
        private System.Windows.Forms.ComboBox timerNumCombo;
        /// <summary>
        /// Maximum is 4294967295 (uint.MaxValue) and Minimum is 0, so the (uint) casts on Value
        /// cannot overflow.
        /// </summary>
        private System.Windows.Forms.NumericUpDown reloadUD;
        private System.Windows.Forms.Label clkSrcLabel;
        private System.Windows.Forms.Label reloadLabel;
        private System.Windows.Forms.ComboBox clkSrcCombo;
        private System.Windows.Forms.Label outLvlLabel;
        private System.Windows.Forms.Label clkLvlLabel;
        private System.Windows.Forms.ComboBox outLvlCombo;
        private System.Windows.Forms.ComboBox clkLvlCombo;
        private System.Windows.Forms.Label gateLabel;
        private System.Windows.Forms.ComboBox gateCombo;
        private System.Windows.Forms.Label interruptDescLabel;
        private System.Windows.Forms.Label interruptCntLabel;
        private System.Windows.Forms.Label progressDescLabel;
        private System.Windows.Forms.Label timerValDescLabel;
        private System.Windows.Forms.Label outputDescLabel;
        private System.Windows.Forms.Label progressLabel;
        private System.Windows.Forms.Label valueLabel;
        private System.Windows.Forms.Label outputLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Button triggerButton;
        /// <summary>
        /// Null until a Start opens the board and sets its interrupt routine; it is then reused by
        /// every later Start.
        /// </summary>
        private PCIe1711 board;
        /// <summary>
        /// Incremented by the driver event; reset on each successful start.
        /// </summary>
        private int interruptCounter = 0;

        private void ReadTimer_Load(object sender, EventArgs e)
        {
            // Setting Text on a DropDownList combo selects the item with that text, so every
            // SelectedIndex is 0 or above before Start casts it to byte; an index of -1 would cast
            // to 255.
            modNumCombo.Text = modNumCombo.Items[0].ToString();
            timerNumCombo.Text = timerNumCombo.Items[0].ToString();
            modeCombo.Text = modeCombo.Items[0].ToString();
            // Index 1 is the 10 MHz internal clock. At that clock the default reload of 10,000,000
            // is 10,000,000 ticks, or one second.
            clkSrcCombo.Text = clkSrcCombo.Items[1].ToString();
            clkLvlCombo.Text = clkLvlCombo.Items[0].ToString();
            outLvlCombo.Text = outLvlCombo.Items[0].ToString();
            gateCombo.Text = gateCombo.Items[0].ToString();
        }

        /// <summary>
        /// The timer must be disabled before the interrupt routine is reset, so Stop runs first.
        /// </summary>
        private void ReadTimer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (board != null)
            {
                // Stop is enabled only between a successful start and a successful stop.
                if (stopButton.Enabled)
                {
                    // The handler ignores its sender and arguments, so null is passed. If
                    // DisableTimer fails here, its error box appears and closing still goes on.
                    stopButton_Click(null, null);
                }
                // Reached only when SetBoardIntRoutine succeeded, because board is set back to
                // null when that call fails.
                board.ResetBoardIntRoutine();
            }
        }

        /// <summary>
        /// Counts interrupts only; the label shows the count on the next refresh tick.
        /// </summary>
        private void interruptEventReceived(Object source, InterruptEventArgs args)
        {
            // The count is not reset by Stop, so it keeps the last run's total until the next
            // successful Start.
            interruptCounter++;
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            // Each driver call returns a status in ret; 0 is success, and any other value is shown
            // in a message and ends the click.
            int ret = 0;

            // Opening and subscribing happen once, so the handler is never attached twice.
            if (board == null)
            {
                // PCIe1711 object is created as a result of opening the board
                try
                {
                    // If OpenBoard throws, board stays null, so the next Start tries to open the
                    // board again.
                    board = PCIe1711.OpenBoard(0); // 0 represents the first logical board
                    // A null result is handled the same way as an exception from OpenBoard.
                    if (board == null)
                        throw new Exception();
                }
                catch
                {
                    MessageBox.Show("Unable to open the board!\nPlease make sure that the board is plugged in and the driver is correctly installed.",
                        "OpenBoard error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // No control has changed yet, so Start stays enabled for another attempt.
                    return;
                }

                // initialize the interrupt routine of the driver if it isn't initialized
                ret = board.SetBoardIntRoutine();

                // A non-zero result leaves the handler unsubscribed, because the subscription line
                // below is skipped.
                if (ret != 0)
                {
                    // Forgotten, so that the next Start sets the routine up again.
                    board = null;
                    MessageBox.Show("Error " + ret + " in SetBoardIntRoutine!",
                        "SetBoardIntRoutine error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // add the event handling routine to the InterruptEventReceived event
                board.InterruptEventReceived += new PCIe1711.InterruptEventHandler(interruptEventReceived);

            }

            // Specify the timer options
            ret = board.InitTimer((byte)modNumCombo.SelectedIndex,
                                  (byte)timerNumCombo.SelectedIndex,
                                  (byte)modeCombo.SelectedIndex,
                                  (uint)reloadUD.Value,
                                  (byte)(clkSrcCombo.SelectedIndex + 1),
                                  (byte)clkLvlCombo.SelectedIndex,
                                  (byte)outLvlCombo.SelectedIndex,
                                  (byte)gateCombo.SelectedIndex);

            // InitTimer takes combo indices as codes. The clock source is shifted by one:
            // "External clock" becomes 1 and the internal clock becomes 2.
            if (ret != 0)
            {
                // The board and its handler stay in place, so a retry skips the opening block and
                // calls InitTimer again with the current settings.
                MessageBox.Show("Error " + ret + " in InitTimer!",
                    "InitTimer error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Start the timer
            ret = board.EnableTimer((byte)modNumCombo.SelectedIndex, (byte)timerNumCombo.SelectedIndex, 1);

            // On failure the settings stay unlocked and the refresh stays off, so the user can
            // change options and press Start again.
            if (ret != 0)
            {
                MessageBox.Show("Error " + ret + " in EnableTimer!",
                    "EnableTimer error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Resetting only after EnableTimer succeeds means a failed start keeps the previous
            // count.
            interruptCounter = 0;

            // Stop, Trigger and the refresh tick all read module and timer from these combos.
            // Locking them keeps every call on the timer that was started.
            modNumCombo.Enabled = timerNumCombo.Enabled = modeCombo.Enabled = reloadUD.Enabled = false;
            clkSrcCombo.Enabled = clkLvlCombo.Enabled = outLvlCombo.Enabled = gateCombo.Enabled = false ;
            // With Start disabled, the opening block and InitTimer cannot run again until Stop
            // succeeds.
            startButton.Enabled = false;
            // Trigger and Stop become usable only here, after EnableTimer succeeded.
            triggerButton.Enabled = stopButton.Enabled = true;

            // Refreshing starts last, once the board exists and the timer is running.
            refreshTimer.Start();
        }

        /// <summary>
        /// Called from the Stop button and from FormClosing; both paths need a non-null board,
        /// which the Stop button's enabled state ensures.
        /// </summary>
        private void stopButton_Click(object sender, EventArgs e)
        {
            // Stopped first so no tick reads the timer while it is being disabled. If DisableTimer
            // fails, the buttons stay in the running state and Stop can be retried.
            refreshTimer.Stop();

            // Stop the timer

            int ret = board.DisableTimer((byte)modNumCombo.SelectedIndex, (byte)timerNumCombo.SelectedIndex);

            if (ret != 0)
            {
                MessageBox.Show("Error " + ret + " in DisableTimer!",
                    "DisableTimer error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The labels keep the last values read; they are refreshed again only after the next
            // Start.
            modNumCombo.Enabled = timerNumCombo.Enabled = modeCombo.Enabled = reloadUD.Enabled = true;
            clkSrcCombo.Enabled = clkLvlCombo.Enabled = outLvlCombo.Enabled = gateCombo.Enabled = true;
            startButton.Enabled = true;
            triggerButton.Enabled = stopButton.Enabled = false;
        }

        /// <summary>
        /// Rewrites the reload value. The value cannot change while running, so it matches what
        /// InitTimer received.
        /// </summary>
        private void triggerButton_Click(object sender, EventArgs e)
        {
            // Write the reload value
            int ret = board.WriteTimerValue((byte)modNumCombo.SelectedIndex, (byte)timerNumCombo.SelectedIndex, (uint)reloadUD.Value);

            // A failed write shows only a message; the refresh and the button states are left
            // unchanged.
            if (ret != 0)
            {
                MessageBox.Show("Error " + ret + " in WriteTimerValue!",
                    "WriteTimerValue error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs every 50 ms. Any failed read stops the refresh, so that one error is shown, and
        /// leaves all labels unchanged; Stop and Start refresh again.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Read the timer value
            uint timerValue;
            // The module and timer indices come from the combos locked at Start, so every read
            // targets the timer that was enabled.
            int ret = board.ReadTimerValue((byte)modNumCombo.SelectedIndex, (byte)timerNumCombo.SelectedIndex, out timerValue);
            if (ret != 0)
            {
                // MessageBox.Show runs a modal message loop in which a Windows Forms timer keeps
                // ticking, so stopping first keeps a repeated error from opening one box per tick.
                refreshTimer.Stop();
                MessageBox.Show("Error " + ret + " in ReadTimerValue!",
                    "ReadTimerValue error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Read the timer's output level
            byte outputLvl;
            ret = board.GetTimerOutputLevel((byte)modNumCombo.SelectedIndex, (byte)timerNumCombo.SelectedIndex, out outputLvl);

            if (ret != 0)
            {
                // Stopped before the message for the same reason as the first read.
                refreshTimer.Stop();
                MessageBox.Show("Error " + ret + " in GetTimerOutputLevel!",
                    "GetTimerOutputLevel error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
   
            // The progress status is shown as its raw byte value without interpretation.
            byte progressStatus;
            ret = board.GetTimerProgressStatusEx((byte)modNumCombo.SelectedIndex, (byte)timerNumCombo.SelectedIndex, out progressStatus);

            if (ret != 0)
            {
                // Stopped before the message for the same reason as the first read.
                refreshTimer.Stop();
                MessageBox.Show("Error " + ret + " in GetTimerProgressStatusEx!",
                    "GetTimerProgressStatusEx error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Labels change only after all three reads succeed, so they show a single snapshot.
            interruptCntLabel.Text = interruptCounter.ToString();
            // Each value is shown through its decimal ToString; an output level byte of 1 shows as
            // "1".
            progressLabel.Text = progressStatus.ToString();
            valueLabel.Text = timerValue.ToString();
            outputLabel.Text = outputLvl.ToString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns refreshTimer, so disposing it releases the timer.
            if (disposing && (components != null))
            {
                // components is created in InitializeComponent, so it is non-null once the
                // constructor has finished.
                components.Dispose();
            }
            // The base Form disposal releases the form's child controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadTimer));
            this.descGroup = new System.Windows.Forms.GroupBox();
            this.descLabel = new System.Windows.Forms.Label();
            this.timerGroup = new System.Windows.Forms.GroupBox();
            this.reloadUD = new System.Windows.Forms.NumericUpDown();
            this.outLvlLabel = new System.Windows.Forms.Label();
            this.gateLabel = new System.Windows.Forms.Label();
            this.clkLvlLabel = new System.Windows.Forms.Label();
            this.clkSrcLabel = new System.Windows.Forms.Label();
            this.timerNumLabel = new System.Windows.Forms.Label();
            this.modNumLabel = new System.Windows.Forms.Label();
            this.reloadLabel = new System.Windows.Forms.Label();
            this.modeLabel = new System.Windows.Forms.Label();
            this.outLvlCombo = new System.Windows.Forms.ComboBox();
            this.gateCombo = new System.Windows.Forms.ComboBox();
            this.clkLvlCombo = new System.Windows.Forms.ComboBox();
            this.clkSrcCombo = new System.Windows.Forms.ComboBox();
            this.timerNumCombo = new System.Windows.Forms.ComboBox();
            this.modNumCombo = new System.Windows.Forms.ComboBox();
            this.modeCombo = new System.Windows.Forms.ComboBox();
            this.stopButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.interruptDescLabel = new System.Windows.Forms.Label();
            this.interruptCntLabel = new System.Windows.Forms.Label();
            this.progressDescLabel = new System.Windows.Forms.Label();
            this.timerValDescLabel = new System.Windows.Forms.Label();
            this.outputDescLabel = new System.Windows.Forms.Label();
            this.progressLabel = new System.Windows.Forms.Label();
            this.valueLabel = new System.Windows.Forms.Label();
            this.outputLabel = new System.Windows.Forms.Label();
            this.triggerButton = new System.Windows.Forms.Button();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.descGroup.SuspendLayout();
            this.timerGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reloadUD)).BeginInit();
            this.SuspendLayout();
            // 
            // descGroup
            // 
            this.descGroup.Controls.Add(this.descLabel);
            this.descGroup.Location = new System.Drawing.Point(8, 11);
            this.descGroup.Name = "descGroup";
            this.descGroup.Size = new System.Drawing.Size(469, 46);
            this.descGroup.TabIndex = 0;
            this.descGroup.TabStop = false;
            this.descGroup.Text = "Description";
            // 
            // descLabel
            // 
            this.descLabel.Location = new System.Drawing.Point(13, 16);
            this.descLabel.Name = "descLabel";
            this.descLabel.Size = new System.Drawing.Size(447, 27);
            this.descLabel.TabIndex = 0;
            this.descLabel.Text = "This sample demonstrates the timer / counter feature.";
            this.descLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerGroup
            // 
            this.timerGroup.Controls.Add(this.reloadUD);
            this.timerGroup.Controls.Add(this.outLvlLabel);
            this.timerGroup.Controls.Add(this.gateLabel);
            this.timerGroup.Controls.Add(this.clkLvlLabel);
            this.timerGroup.Controls.Add(this.clkSrcLabel);
            this.timerGroup.Controls.Add(this.timerNumLabel);
            this.timerGroup.Controls.Add(this.modNumLabel);
            this.timerGroup.Controls.Add(this.reloadLabel);
            this.timerGroup.Controls.Add(this.modeLabel);
            this.timerGroup.Controls.Add(this.outLvlCombo);
            this.timerGroup.Controls.Add(this.gateCombo);
            this.timerGroup.Controls.Add(this.clkLvlCombo);
            this.timerGroup.Controls.Add(this.clkSrcCombo);
            this.timerGroup.Controls.Add(this.timerNumCombo);
            this.timerGroup.Controls.Add(this.modNumCombo);
            this.timerGroup.Controls.Add(this.modeCombo);
            this.timerGroup.Location = new System.Drawing.Point(8, 63);
            this.timerGroup.Name = "timerGroup";
            this.timerGroup.Size = new System.Drawing.Size(469, 155);
            this.timerGroup.TabIndex = 1;
            this.timerGroup.TabStop = false;
            this.timerGroup.Text = "Timer configuration";
            // 
            // reloadUD
            // 
            this.reloadUD.Location = new System.Drawing.Point(92, 71);
            this.reloadUD.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.reloadUD.Name = "reloadUD";
            this.reloadUD.Size = new System.Drawing.Size(129, 20);
            this.reloadUD.TabIndex = 7;
            this.reloadUD.Value = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            // 
            // outLvlLabel
            // 
            this.outLvlLabel.AutoSize = true;
            this.outLvlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outLvlLabel.Location = new System.Drawing.Point(6, 127);
            this.outLvlLabel.Name = "outLvlLabel";
            this.outLvlLabel.Size = new System.Drawing.Size(64, 13);
            this.outLvlLabel.TabIndex = 12;
            this.outLvlLabel.Text = "Output level";
            // 
            // gateLabel
            // 
            this.gateLabel.AutoSize = true;
            this.gateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gateLabel.Location = new System.Drawing.Point(240, 127);
            this.gateLabel.Name = "gateLabel";
            this.gateLabel.Size = new System.Drawing.Size(77, 13);
            this.gateLabel.TabIndex = 14;
            this.gateLabel.Text = "Hardware gate";
            // 
            // clkLvlLabel
            // 
            this.clkLvlLabel.AutoSize = true;
            this.clkLvlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkLvlLabel.Location = new System.Drawing.Point(240, 100);
            this.clkLvlLabel.Name = "clkLvlLabel";
            this.clkLvlLabel.Size = new System.Drawing.Size(85, 13);
            this.clkLvlLabel.TabIndex = 10;
            this.clkLvlLabel.Text = "Input clock level";
            // 
            // clkSrcLabel
            // 
            this.clkSrcLabel.AutoSize = true;
            this.clkSrcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkSrcLabel.Location = new System.Drawing.Point(6, 100);
            this.clkSrcLabel.Name = "clkSrcLabel";
            this.clkSrcLabel.Size = new System.Drawing.Size(60, 13);
            this.clkSrcLabel.TabIndex = 8;
            this.clkSrcLabel.Text = "Input clock";
            // 
            // timerNumLabel
            // 
            this.timerNumLabel.AutoSize = true;
            this.timerNumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timerNumLabel.Location = new System.Drawing.Point(240, 19);
            this.timerNumLabel.Name = "timerNumLabel";
            this.timerNumLabel.Size = new System.Drawing.Size(71, 13);
            this.timerNumLabel.TabIndex = 2;
            this.timerNumLabel.Text = "Timer number";
            // 
            // modNumLabel
            // 
            this.modNumLabel.AutoSize = true;
            this.modNumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modNumLabel.Location = new System.Drawing.Point(6, 19);
            this.modNumLabel.Name = "modNumLabel";
            this.modNumLabel.Size = new System.Drawing.Size(80, 13);
            this.modNumLabel.TabIndex = 0;
            this.modNumLabel.Text = "Module number";
            // 
            // reloadLabel
            // 
            this.reloadLabel.AutoSize = true;
            this.reloadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reloadLabel.Location = new System.Drawing.Point(6, 73);
            this.reloadLabel.Name = "reloadLabel";
            this.reloadLabel.Size = new System.Drawing.Size(70, 13);
            this.reloadLabel.TabIndex = 6;
            this.reloadLabel.Text = "Reload value";
            // 
            // modeLabel
            // 
            this.modeLabel.AutoSize = true;
            this.modeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modeLabel.Location = new System.Drawing.Point(6, 46);
            this.modeLabel.Name = "modeLabel";
            this.modeLabel.Size = new System.Drawing.Size(62, 13);
            this.modeLabel.TabIndex = 4;
            this.modeLabel.Text = "Timer mode";
            // 
            // outLvlCombo
            // 
            this.outLvlCombo.AllowDrop = true;
            this.outLvlCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outLvlCombo.FormattingEnabled = true;
            this.outLvlCombo.Items.AddRange(new object[] {
            "Active low",
            "Active high"});
            this.outLvlCombo.Location = new System.Drawing.Point(92, 124);
            this.outLvlCombo.Name = "outLvlCombo";
            this.outLvlCombo.Size = new System.Drawing.Size(129, 21);
            this.outLvlCombo.TabIndex = 13;
            // 
            // gateCombo
            // 
            this.gateCombo.AllowDrop = true;
            this.gateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gateCombo.FormattingEnabled = true;
            this.gateCombo.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.gateCombo.Location = new System.Drawing.Point(331, 124);
            this.gateCombo.Name = "gateCombo";
            this.gateCombo.Size = new System.Drawing.Size(129, 21);
            this.gateCombo.TabIndex = 15;
            // 
            // clkLvlCombo
            // 
            this.clkLvlCombo.AllowDrop = true;
            this.clkLvlCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clkLvlCombo.FormattingEnabled = true;
            this.clkLvlCombo.Items.AddRange(new object[] {
            "Active low",
            "Active high"});
            this.clkLvlCombo.Location = new System.Drawing.Point(331, 97);
            this.clkLvlCombo.Name = "clkLvlCombo";
            this.clkLvlCombo.Size = new System.Drawing.Size(129, 21);
            this.clkLvlCombo.TabIndex = 11;
            // 
            // clkSrcCombo
            // 
            this.clkSrcCombo.AllowDrop = true;
            this.clkSrcCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clkSrcCombo.FormattingEnabled = true;
            this.clkSrcCombo.Items.AddRange(new object[] {
            "External clock",
            "10MHz internal clock"});
            this.clkSrcCombo.Location = new System.Drawing.Point(92, 97);
            this.clkSrcCombo.Name = "clkSrcCombo";
            this.clkSrcCombo.Size = new System.Drawing.Size(129, 21);
            this.clkSrcCombo.TabIndex = 9;
            // 
            // timerNumCombo
            // 
            this.timerNumCombo.AllowDrop = true;
            this.timerNumCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timerNumCombo.FormattingEnabled = true;
            this.timerNumCombo.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.timerNumCombo.Location = new System.Drawing.Point(331, 16);
            this.timerNumCombo.Name = "timerNumCombo";
            this.timerNumCombo.Size = new System.Drawing.Size(129, 21);
            this.timerNumCombo.TabIndex = 3;
            // 
            // modNumCombo
            // 
            this.modNumCombo.AllowDrop = true;
            this.modNumCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modNumCombo.FormattingEnabled = true;
            this.modNumCombo.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.modNumCombo.Location = new System.Drawing.Point(92, 16);
            this.modNumCombo.Name = "modNumCombo";
            this.modNumCombo.Size = new System.Drawing.Size(129, 21);
            this.modNumCombo.TabIndex = 1;
            // 
            // modeCombo
            // 
            this.modeCombo.AllowDrop = true;
            this.modeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeCombo.FormattingEnabled = true;
            this.modeCombo.Items.AddRange(new object[] {
            "Interrupt at the end of the counting process",
            "Monoflop, retriggerable through hardware",
            "Pulse generator",
            "Square-wave generator",
            "Strobe, Triggered through software",
            "Strobe, trigger through hardware (retriggerable)"});
            this.modeCombo.Location = new System.Drawing.Point(92, 43);
            this.modeCombo.Name = "modeCombo";
            this.modeCombo.Size = new System.Drawing.Size(368, 21);
            this.modeCombo.TabIndex = 5;
            // 
            // stopButton
            // 
            this.stopButton.Enabled = false;
            this.stopButton.Location = new System.Drawing.Point(362, 256);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(115, 24);
            this.stopButton.TabIndex = 12;
            this.stopButton.Text = "Stop the sample";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(241, 256);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(115, 24);
            this.startButton.TabIndex = 10;
            this.startButton.Text = "Start the sample";
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // interruptDescLabel
            // 
            this.interruptDescLabel.AutoSize = true;
            this.interruptDescLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.interruptDescLabel.Location = new System.Drawing.Point(14, 230);
            this.interruptDescLabel.Name = "interruptDescLabel";
            this.interruptDescLabel.Size = new System.Drawing.Size(79, 13);
            this.interruptDescLabel.TabIndex = 2;
            this.interruptDescLabel.Text = "Interrupt count:";
            // 
            // interruptCntLabel
            // 
            this.interruptCntLabel.AutoSize = true;
            this.interruptCntLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.interruptCntLabel.Location = new System.Drawing.Point(99, 230);
            this.interruptCntLabel.Name = "interruptCntLabel";
            this.interruptCntLabel.Size = new System.Drawing.Size(16, 13);
            this.interruptCntLabel.TabIndex = 3;
            this.interruptCntLabel.Text = "---";
            // 
            // progressDescLabel
            // 
            this.progressDescLabel.AutoSize = true;
            this.progressDescLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressDescLabel.Location = new System.Drawing.Point(14, 243);
            this.progressDescLabel.Name = "progressDescLabel";
            this.progressDescLabel.Size = new System.Drawing.Size(79, 13);
            this.progressDescLabel.TabIndex = 4;
            this.progressDescLabel.Text = "Timer progress:";
            // 
            // timerValDescLabel
            // 
            this.timerValDescLabel.AutoSize = true;
            this.timerValDescLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timerValDescLabel.Location = new System.Drawing.Point(14, 256);
            this.timerValDescLabel.Name = "timerValDescLabel";
            this.timerValDescLabel.Size = new System.Drawing.Size(65, 13);
            this.timerValDescLabel.TabIndex = 6;
            this.timerValDescLabel.Text = "Timer value:";
            // 
            // outputDescLabel
            // 
            this.outputDescLabel.AutoSize = true;
            this.outputDescLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputDescLabel.Location = new System.Drawing.Point(14, 267);
            this.outputDescLabel.Name = "outputDescLabel";
            this.outputDescLabel.Size = new System.Drawing.Size(73, 13);
            this.outputDescLabel.TabIndex = 8;
            this.outputDescLabel.Text = "Output status:";
            // 
            // progressLabel
            // 
            this.progressLabel.AutoSize = true;
            this.progressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressLabel.Location = new System.Drawing.Point(99, 243);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(16, 13);
            this.progressLabel.TabIndex = 5;
            this.progressLabel.Text = "---";
            // 
            // valueLabel
            // 
            this.valueLabel.AutoSize = true;
            this.valueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueLabel.Location = new System.Drawing.Point(99, 256);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(16, 13);
            this.valueLabel.TabIndex = 7;
            this.valueLabel.Text = "---";
            // 
            // outputLabel
            // 
            this.outputLabel.AutoSize = true;
            this.outputLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputLabel.Location = new System.Drawing.Point(99, 267);
            this.outputLabel.Name = "outputLabel";
            this.outputLabel.Size = new System.Drawing.Size(16, 13);
            this.outputLabel.TabIndex = 9;
            this.outputLabel.Text = "---";
            // 
            // triggerButton
            // 
            this.triggerButton.Enabled = false;
            this.triggerButton.Location = new System.Drawing.Point(362, 226);
            this.triggerButton.Name = "triggerButton";
            this.triggerButton.Size = new System.Drawing.Size(115, 24);
            this.triggerButton.TabIndex = 11;
            this.triggerButton.Text = "Trigger timer";
            this.triggerButton.Click += new System.EventHandler(this.triggerButton_Click);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 50;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // ReadTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 289);
            this.Controls.Add(this.triggerButton);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.outputLabel);
            this.Controls.Add(this.valueLabel);
            this.Controls.Add(this.progressLabel);
            this.Controls.Add(this.interruptCntLabel);
            this.Controls.Add(this.outputDescLabel);
            this.Controls.Add(this.timerValDescLabel);
            this.Controls.Add(this.progressDescLabel);
            this.Controls.Add(this.interruptDescLabel);
            this.Controls.Add(this.timerGroup);
            this.Controls.Add(this.descGroup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReadTimer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ReadTimer";
            this.Load += new System.EventHandler(this.ReadTimer_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReadTimer_FormClosing);
            this.descGroup.ResumeLayout(false);
            this.timerGroup.ResumeLayout(false);
            this.timerGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reloadUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
