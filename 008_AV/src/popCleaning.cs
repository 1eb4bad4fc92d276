/*
 * Shows a borderless progress popup while the service cleans the found issues, then hands the
 * results back to the owning scan form. When the form is shown, it subscribes to the proxy's
 * progress events, creates the lock file and starts the clean. A pool task then polls until the
 * lock file disappears. It then reloads the shared issue list from the cleaning results file and
 * asks the owner to refresh on the owner's UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Threading;
using AvSrvEngine;
using Helper;
using Helper.Proxy;

namespace AV
{
	public class popCleaning : Form
	{
		/// <summary>
		/// Scan form whose UpdateListAfterClean is invoked once the lock file is gone.
		/// </summary>
		readonly ScanFinished _owner;

		private IContainer components = null;
		private Label lbMessage;
		private Label lbPercent;
		private Label lbName;
		private ProgressBar pb;

		public popCleaning(ScanFinished owner)
		{
			this._owner = owner;
			InitializeComponent();
			lbMessage.Text = Translation.Strings.TxtCleaning;
			SetSkin();
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED; //win8 trick, need to prevent window paint cycle
				return cp;
			}
		}

		private void SetSkin()
		{
			lbMessage.ForeColor = lbName.ForeColor = lbPercent.ForeColor = Skin.GlobalTextColor;
		}

		private void PopCleaning_Shown(object sender, EventArgs e)
		{
			Global.Proxy.ResetEvents();
			Global.Proxy.ReportProgress += Proxy_OnReportProgress;

			// c_lock first: the service deletes it when it is done, and a service done before it
			// was written would leave it for ever.
			File.WriteAllText(AvServiceEng.CleanLockFilePath, "");
			Global.Proxy.Clean();
			Init();

			// Polls every 100 ms on a pool thread and has no time limit, so completion depends
			// only on the lock file being deleted.
			Task.Factory.StartNew(() =>
			{
				while (File.Exists(AvServiceEng.CleanLockFilePath))
				{
					Thread.Sleep(100);
				}

				OnCleanCompleted(null);
			});
		}

		private void OnCleanCompleted(string path)
		{

			// Clears the shared list first, so if deserialization throws or returns null the owner
			// refreshes against an empty list.
			Global.Proxy.FoundIssues.Clear();

			List<FileStatusData> result = null;
			try
			{
				result = AvServiceEng.DeserializeValues(AvServiceProxy.CleaningPath);
				if (result != null)
					Global.Proxy.FoundIssues.AddRange(result);
			}
			catch (Exception ex)
			{
				Logger.AppendLine(ex.ToString(), "PopCleaning_Shown", true);
			}

			// This runs on the polling task's thread, so the owner's refresh is marshalled to its
			// UI thread.
			_owner.Invoke(new Action(_owner.UpdateListAfterClean));
		}

		private void Proxy_OnReportProgress(string file, int percentCompleted)
		{
			// Invoke blocks the reporting caller until the label and bar update has run on this
			// form's thread.
			Invoke(new Action(() => OnUpdateProgress(file, percentCompleted)));
		}

		private void OnUpdateProgress(string file, int percent)
		{
			// ProgressBar.Value throws for values outside 0..100, the range set by Init.
			pb.Value = percent;
			lbName.Text = file;
			lbPercent.Text = percent + " %";
			Invalidate();
		}

		private void Init()
		{
			pb.Maximum = 100;
			pb.Value = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lbMessage = new Label();
			this.lbPercent = new Label();
			this.lbName = new Label();
			this.pb = new ProgressBar();
			this.SuspendLayout();
			// 
			// lbMessage
			// 
			this.lbMessage.AutoEllipsis = true;
			this.lbMessage.BackColor = Color.Transparent;
			this.lbMessage.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbMessage.ForeColor = Color.White;
			this.lbMessage.Location = new Point(14, 56);
			this.lbMessage.Name = "lbMessage";
			this.lbMessage.Size = new Size(310, 22);
			this.lbMessage.TabIndex = 1;
			this.lbMessage.Text = "Cleaning, please wait...";
			// 
			// lbPercent
			// 
			this.lbPercent.BackColor = Color.Transparent;
			this.lbPercent.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbPercent.ForeColor = Color.White;
			this.lbPercent.Location = new Point(327, 56);
			this.lbPercent.Name = "lbPercent";
			this.lbPercent.Size = new Size(55, 22);
			this.lbPercent.TabIndex = 2;
			this.lbPercent.Text = "%";
			this.lbPercent.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lbName
			// 
			this.lbName.AutoEllipsis = true;
			this.lbName.BackColor = Color.Transparent;
			this.lbName.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbName.ForeColor = Color.White;
			this.lbName.Location = new Point(15, 115);
			this.lbName.Name = "lbName";
			this.lbName.Size = new Size(370, 22);
			this.lbName.TabIndex = 4;
			this.lbName.Text = "-";
			// 
			// pb
			// 
			this.pb.Location = new Point(15, 90);
			this.pb.Name = "pb";
			this.pb.Size = new Size(370, 17);
			this.pb.TabIndex = 5;
			// 
			// popCleaning
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackgroundImage = Properties.Resources.small_popup;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.ClientSize = new Size(400, 150);
			this.Controls.Add(this.pb);
			this.Controls.Add(this.lbName);
			this.Controls.Add(this.lbPercent);
			this.Controls.Add(this.lbMessage);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "popCleaning";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "PopCleaning";
			this.Shown += new EventHandler(this.PopCleaning_Shown);
			this.ResumeLayout(false);
		}
	}
}
