/*
 * Shows the bottom bar of a four-step wizard (Help, Browser, Choice, Convert) and switches the
 * step control shown in the owning form. Back and Forward change currentStep, then StepSelected
 * detaches every step control, attaches and resizes the current one, and updates the step label,
 * the buttons and the form's status strip items. Entering Choice starts a video search, and
 * entering Convert calls OnShow, which reads the Choice step's selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinInternetCache.UI
{
    public class NavigatorUI : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelStepHelp;
        private System.Windows.Forms.Label labelStepBrowser;
        private System.Windows.Forms.Label labelStepChoice;
        private System.Windows.Forms.Label labelStepConvet;

        private Step currentStep;
        private YouMoveForm form;
        internal System.Windows.Forms.Button btForward;
        internal System.Windows.Forms.Button btBack;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(NavigatorUI));
            this.btBack = new System.Windows.Forms.Button();
            this.btForward = new System.Windows.Forms.Button();
            this.labelStepHelp = new System.Windows.Forms.Label();
            this.labelStepBrowser = new System.Windows.Forms.Label();
            this.labelStepChoice = new System.Windows.Forms.Label();
            this.labelStepConvet = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // btBack
            //
            resources.ApplyResources(this.btBack, "btBack");
            this.btBack.Name = "btBack";
            this.btBack.UseVisualStyleBackColor = true;
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            //
            // btForward
            //
            resources.ApplyResources(this.btForward, "btForward");
            this.btForward.Name = "btForward";
            this.btForward.UseVisualStyleBackColor = true;
            this.btForward.Click += new System.EventHandler(this.btForward_Click);
            //
            // labelStepHelp
            //
            resources.ApplyResources(this.labelStepHelp, "labelStepHelp");
            this.labelStepHelp.BorderStyle = BorderStyle.Fixed3D;
            this.labelStepHelp.FlatStyle = FlatStyle.Popup;
            this.labelStepHelp.Name = "labelStepHelp";
            //
            // labelStepBrowser
            //
            resources.ApplyResources(this.labelStepBrowser, "labelStepBrowser");
            this.labelStepBrowser.BorderStyle = BorderStyle.Fixed3D;
            this.labelStepBrowser.FlatStyle = FlatStyle.Popup;
            this.labelStepBrowser.Name = "labelStepBrowser";
            //
            // labelStepChoice
            //
            resources.ApplyResources(this.labelStepChoice, "labelStepChoice");
            this.labelStepChoice.BorderStyle = BorderStyle.Fixed3D;
            this.labelStepChoice.FlatStyle = FlatStyle.Popup;
            this.labelStepChoice.Name = "labelStepChoice";
            //
            // labelStepConvet
            //
            resources.ApplyResources(this.labelStepConvet, "labelStepConvet");
            this.labelStepConvet.BorderStyle = BorderStyle.Fixed3D;
            this.labelStepConvet.FlatStyle = FlatStyle.Popup;
            this.labelStepConvet.Name = "labelStepConvet";
            //
            // NavigatorUI
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.CausesValidation = false;
            this.Controls.Add(this.labelStepConvet);
            this.Controls.Add(this.labelStepChoice);
            this.Controls.Add(this.labelStepBrowser);
            this.Controls.Add(this.labelStepHelp);
            this.Controls.Add(this.btForward);
            this.Controls.Add(this.btBack);
            this.Name = "NavigatorUI";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The four step labels are stacked at labelStepHelp's position; StepSelected keeps only
        /// one visible.
        /// </summary>
        public NavigatorUI(YouMoveForm form)
        {
            this.form = form;
            
            InitializeComponent();
            this.Height = 40;
            labelStepBrowser.Top = labelStepHelp.Top;
            labelStepChoice.Top = labelStepHelp.Top;
            labelStepConvet.Top = labelStepHelp.Top;
            
            labelStepBrowser.Left = labelStepHelp.Left;
            labelStepChoice.Left = labelStepHelp.Left;
            labelStepConvet.Left = labelStepHelp.Left;

            this.BackgroundImage = ResourcesLibrary.Navigator.BackgroundImage;
            
            btBack.BackgroundImage = ResourcesLibrary.Navigator.buttonBackgroundImage;
            btBack.Image = ResourcesLibrary.Navigator.btBackImage;

            btForward.BackgroundImage = ResourcesLibrary.Navigator.buttonBackgroundImage;
            btForward.Image = ResourcesLibrary.Navigator.btForwardImage;
        }

        /// <summary>
        /// Places the bar, then shows whatever step currentStep holds.
        /// </summary>
        public void Inizialize()
        {
            OnResize();
            StepSelected();
        }
        
        /// <summary>
        /// Everything is hidden and detached first, so after the switch only the current step's
        /// control and label are present. Help disables Back, and Choice and Convert disable
        /// Forward.
        /// </summary>
        private void StepSelected()
        {
            btBack.Enabled = true;
            btForward.Enabled = true;
            
            labelStepHelp.Visible = false;
            labelStepBrowser.Visible = false;
            labelStepChoice.Visible = false;
            labelStepConvet.Visible = false;
            form.toolStripStatusLabel1.Visible = false;
            form.toolStripProgressBar1.Visible = false;
            
            form.Controls.Remove(form.helpUI);
            form.Controls.Remove(form.browserUI);
            form.Controls.Remove(form.choiceVideoUI);
            form.Controls.Remove(form.convertVideoUI);
            
            switch (currentStep)
            {
                case Step.Help:
                    btBack.Enabled = false;
                    labelStepHelp.Visible = true;
                    form.Controls.Add(form.helpUI);
                    // Each step control is resized after it is attached, so it fits the form's
                    // current size.
                    form.helpUI.OnResize();
                    break;

                case Step.Browser:
                    labelStepBrowser.Visible = true;
                    form.Controls.Add(form.browserUI);
                    form.browserUI.OnResize();
                    form.toolStripStatusLabel1.Visible = true;
                    form.toolStripProgressBar1.Visible = true;
                    break;

                case Step.Choice:
                    labelStepChoice.Visible = true;
                    form.Controls.Add(form.choiceVideoUI);
                    form.choiceVideoUI.OnResize();
                    // A new search runs every time Choice is entered, including when the user
                    // comes back from Convert.
                    form.choiceVideoUI.SearchVideo();
                    btForward.Enabled = false;
                    break;

                case Step.Convert:
                    labelStepConvet.Visible = true;
                    form.Controls.Add(form.convertVideoUI);
                    form.convertVideoUI.OnResize();
                    // OnShow depends on the item selected in the Choice step.
                    form.convertVideoUI.OnShow();
                    btForward.Enabled = false;
                    break;
            }
        }
        
        /// <summary>
        /// Sits 3 pixels above the status strip: with the strip's Top at 560 and a Height of 40,
        /// Top is 560 - 40 - 3 = 517.
        /// </summary>
        internal void OnResize()
       {
            this.Top = form.statusStrip1.Top - this.Height - 3;
            this.Left = 0;
            this.Width = form.statusStrip1.Width;
        }

        internal Step CurrentStep
        {
            get
            {
                return currentStep;
            }
        }

        internal int PosY
        {
            get
            {
                return this.Top;
            }
        }

        /// <summary>
        /// Leaving Choice stops its video. ConvertVideoUI disables btBack during a conversion, so
        /// Convert can only be left between runs.
        /// </summary>
        private void btBack_Click(object sender, EventArgs e)
        {
            switch (currentStep)
            {
                case Step.Browser:
                    currentStep = Step.Help;
                    break;

                case Step.Choice:
                    currentStep = Step.Browser;
                    form.choiceVideoUI.StopVideo();
                    break;

                case Step.Convert:
                    currentStep = Step.Choice;
                    break;

                case Step.Help:
                    break;
            }
            StepSelected();
        }

        /// <summary>
        /// Leaving Choice for Convert stops the choice step's video; Convert is the last step and
        /// has nowhere further to go.
        /// </summary>
        private void btForward_Click(object sender, EventArgs e)
        {
            switch (currentStep)
            {
                case Step.Help:
                    currentStep = Step.Browser;
                    break;

                case Step.Browser:
                    currentStep = Step.Choice;
                    break;

                case Step.Choice:
                    currentStep = Step.Convert;
                    form.choiceVideoUI.StopVideo();
                    break;

                case Step.Convert:
                    break;
            }
            StepSelected();
        }
    }
}
