using System;
using System.Threading;
using System.Windows.Forms;
namespace SelraRex
{
	public class FormSplash : Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Static fields allow only one splash per process.
		/// </summary>
		static Thread _splashThread;
		static FormSplash _splashForm;
		protected byte forecolor;
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null) components.Dispose();
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSplash));
			this.pictureBoxApplicationBootLogo = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxApplicationBootLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBoxApplicationBootLogo
			// 
			this.pictureBoxApplicationBootLogo.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxApplicationBootLogo.ErrorImage = null;
			this.pictureBoxApplicationBootLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxApplicationBootLogo.Image")));
			this.pictureBoxApplicationBootLogo.InitialImage = null;
			this.pictureBoxApplicationBootLogo.Location = new System.Drawing.Point(287, 232);
			this.pictureBoxApplicationBootLogo.Name = "pictureBoxApplicationBootLogo";
			this.pictureBoxApplicationBootLogo.Size = new System.Drawing.Size(28, 10);
			this.pictureBoxApplicationBootLogo.TabIndex = 0;
			this.pictureBoxApplicationBootLogo.TabStop = false;
			this.pictureBoxApplicationBootLogo.WaitOnLoad = true;
			// 
			// FormSplash
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(471, 296);
			this.Controls.Add(this.pictureBoxApplicationBootLogo);
			this.ForeColor = System.Drawing.Color.Transparent;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSplash";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Diviner - Loading...";
			this.TopMost = true;
			this.TransparencyKey = System.Drawing.Color.Transparent;
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxApplicationBootLogo)).EndInit();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.PictureBox pictureBoxApplicationBootLogo;
		
		public FormSplash()
		{
			InitializeComponent();
		}
		
		
	    public void DougScrollingTextCtrl()
	    { 
	    }
	    
	    private void Animate(object sender, EventArgs e)
		{
	    }

	    // Called from elsewhere in the program to start the thread.
	    public static void ShowSplash()
	    {
	        // Make sure it's only launched once.
	        if (_splashThread != null)
	            return;
	        // Mono marshals every WindowsFormsSynchronizationContext through one control, owned by
	        // the thread that makes the first; made here, it belongs to the main thread rather than
	        // the splash thread, whose loop ends (else WebClient's async events never arrive).
	        new WindowsFormsSynchronizationContext().Dispose();
	        _splashThread = new Thread(DoShowSplash);
	        // A background thread does not keep the process alive if the splash is never closed.
	        _splashThread.IsBackground = true;
	        _splashThread.Start();
	        // CloseSplash needs the form and its handle, so wait until the splash is up.
	        while (_splashForm == null || !_splashForm.IsHandleCreated)
	            Thread.Sleep(10);
	    }

	    private static void DoShowSplash()
	    {
	        // The form is created on the splash thread so that its handle and message loop belong
	        // to that thread.
	        if (_splashForm == null)
	            _splashForm = new FormSplash();

	        // Blocks this thread until Application.ExitThread is called on it from CloseSplash.
	        Application.Run(_splashForm);
	    }

	    // Called from elsewhere in the program to close the thread.
	    public static void CloseSplash()
	    {
	        // Need to call it on the thread that created the form.
	        if (_splashForm.InvokeRequired)
	            _splashForm.Invoke(new MethodInvoker(CloseSplash));
	        else
	        Application.ExitThread();
	    }
	}
}
