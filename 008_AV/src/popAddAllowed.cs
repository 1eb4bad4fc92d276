/*
 * Dialog for choosing one always-allowed entry: an entire folder, a full file path or a file name
 * only. Three radio-styled check boxes pick the mode, and each one's handler enables its own row
 * and clears and disables the other two. The Browse buttons fill the matching text box from a file
 * or folder dialog, but skip values already stored in the list. OK, or the Return key, checks the
 * active row and sets Item before closing; the caller reads Item afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using ComponentFactory.Krypton.Toolkit;
using AvSrvEngine;
using Helper;
using AV.Buttons;
using AV.Translation;


namespace AV
{
	public partial class popAddAllowed : Form
	{
		private RadioGroup		_radioGroup	= new RadioGroup();
		/// <summary>
		/// Result for the caller, assigned only in bnOk_BtnClick; it is left unset when the dialog
		/// is cancelled or the input fails validation.
		/// </summary>
		public	ExcludedItem	Item;
		
		public popAddAllowed()
		{
			InitializeComponent();

			// Only the box that became checked acts in its CheckedChanged handler, so enabling and
			// clearing follow whichever of the three was picked last.
			_radioGroup.AddRange(new KryptonCheckBox[] { cbEntireFolder, cbFileName, cbFullPath});
			bnAddFile.Text		= Strings.Browse;
			bnAddFolder.Text	= Strings.Browse;
			bnOk.Text			= Strings.OK;
			bnCancel.Text		= Strings.Cancel;
			bnAddPath.Text		= Strings.Browse;
			btnHelp.Text		= Strings.btnHelp;
			lbEntireFolder.Text	= Strings.popAddAllowed_InitializeComponent_Allow_an_entire_folder;
			lbFileName.Text		= Strings.popAddAllowed_InitializeComponent_Allow_file_by_name_only__wildcards_ok_;
			lbFullPath.Text		= Strings.popAddAllowed_InitializeComponent_Allow_file_by_full_path__wildcards_ok_;

			SetSkin();
		}

		/// <summary>
		/// WS_EX_COMPOSITED makes Windows paint the form and its child controls double-buffered
		/// together, which reduces flicker over the stretched background image.
		/// </summary>
		protected override CreateParams CreateParams {
			get
			{
				CreateParams windowParams = base.CreateParams;
				windowParams.ExStyle = windowParams.ExStyle | UnsafeNativeMethods.WS_EX_COMPOSITED;
				return windowParams;
			}
		}

		/// <summary>
		/// Positions are scaled by BaseForm.DpiRatio and truncated. For example, at a ratio of 1.5,
		/// cbFileName moves to (21, 495) with size 31x22. AutoSize is turned off so the scaled size
		/// is kept.
		/// </summary>
		private void SetSkin()
		{
			cbEntireFolder.Location	= new System.Drawing.Point((int)(14 * BaseForm.DpiRatio), (int)(137 * BaseForm.DpiRatio));
			cbEntireFolder.Size		= new System.Drawing.Size((int)(21 * BaseForm.DpiRatio), (int)(15 * BaseForm.DpiRatio));
			cbEntireFolder.AutoSize	= false;

			cbFileName.Location		= new System.Drawing.Point((int)(14 * BaseForm.DpiRatio), (int)(330 * BaseForm.DpiRatio));
			cbFileName.Size			= new System.Drawing.Size((int)(21 * BaseForm.DpiRatio), (int)(15 * BaseForm.DpiRatio));
			cbFileName.AutoSize		= false;

			cbFullPath.Location		= new System.Drawing.Point((int)(14 * BaseForm.DpiRatio), (int)(228 * BaseForm.DpiRatio));
			cbFullPath.Size			= new System.Drawing.Size((int)(21 * BaseForm.DpiRatio), (int)(15 * BaseForm.DpiRatio));
			cbFullPath.AutoSize		= false;

			lbEntireFolder.StateCommon.TextColor	= lbFullPath.StateCommon.TextColor
													= lbFileName.StateCommon.TextColor
													= Skin.GlobalTextColor;

		}

		/// <summary>
		/// The button is disabled while the dialog is open, and the finally block turns it back on
		/// after every exit: cancel, duplicate or success. A duplicate leaves the text box
		/// unchanged and shows no message.
		/// </summary>
		private void bnAddPath_BtnClick(object sender, EventArgs e)
		{
			try {
				bnAddPath.Enabled = false;

				if (fileBrowser.ShowDialog() != DialogResult.OK)
					return;

				if (CheckIfExists(fileBrowser.FileName))
					return;

				tbFullPath.Text = fileBrowser.FileName;
			} finally {
				bnAddPath.Enabled = true;
			}
		}
		private void bnAddFile_BtnClick(object sender, EventArgs e)
		{
			try {
				bnAddFile.Enabled = false;

				if (fileBrowser.ShowDialog() != DialogResult.OK)
					return;

				// Only the name part, without its folder, is checked and stored.
				if (CheckIfExists(Path.GetFileName(fileBrowser.FileName)))
					return;

				tbFileName.Text = Path.GetFileName(fileBrowser.FileName);
			} finally {
				bnAddFile.Enabled = true;
			}
		}
		private void bnAddFolder_BtnClick(object sender, EventArgs e)
		{
			try {
				bnAddFolder.Enabled = false;
								
				if (folderBrowser.ShowDialog() != DialogResult.OK)
					return;

				if (CheckIfExists(folderBrowser.SelectedPath))
					return;

				tbEntireFolder.Text = folderBrowser.SelectedPath;
			} finally {
				bnAddFolder.Enabled = true;
			}
		}

		/// <summary>
		/// Reloads the stored list on every call and compares Value by exact, case-sensitive string
		/// equality, so "C:\Temp" and "c:\temp" count as different.
		/// </summary>
		private bool CheckIfExists(string selectedPath)
		{
			AlwaysAllowed aa = AlwaysAllowed.Load(null);
			foreach (ExcludedItem item in aa.Items)
				if (item.Value == selectedPath)
					return true;

			return false;
		}

		/// <summary>
		/// Branches are tried in order and only the checked one can match. A folder must exist on
		/// disk, a full path must not be blank, and a file name must not contain any of the listed
		/// characters; "a:b.exe" is rejected for its ':'. Close runs in every case, so invalid
		/// input closes the dialog with Item unset.
		/// </summary>
		private void bnOk_BtnClick(object sender, EventArgs e)
		{
			char[] invalidPathChars = new char[] { '<', '>', ':', '/', '\\', '|' };
			if (cbEntireFolder.Checked && Directory.Exists(tbEntireFolder.Text) && !CheckIfExists(tbEntireFolder.Text))
				Item = new ExcludedItem(tbEntireFolder.Text, AlwaysAllowedType.Folder);
			else if (cbFullPath.Checked && tbFullPath.Text.Trim().Length > 0 && !CheckIfExists(tbFullPath.Text))
				Item = new ExcludedItem(tbFullPath.Text, AlwaysAllowedType.Path);
			else if (cbFileName.Checked && tbFileName.Text.Trim().Length > 0 && tbFileName.Text.IndexOfAny(invalidPathChars) == -1 && !CheckIfExists(tbFileName.Text))
				Item = new ExcludedItem(tbFileName.Text, AlwaysAllowedType.File);

			Close();
		}

		private void bnCancel_BtnClick(object sender, EventArgs e)
		{
			Close();
		}		

		private void cbEntireFolder_CheckedChanged(object sender, EventArgs e)
		{
			if (cbEntireFolder.Checked)
			{
				lbEntireFolder.Enabled	= true;
				bnAddFolder.Enabled	= true;
				tbEntireFolder.Enabled	= true;
				lbFileName.Enabled	= false;
				bnAddFile.Enabled	= false;
				tbFileName.Enabled	= false;
				tbFileName.Clear();
				lbFullPath.Enabled	= false;
				bnAddPath.Enabled	= false;
				tbFullPath.Enabled	= false;
				tbFullPath.Clear();
			}
		}

		private void cbFullPath_CheckedChanged(object sender, EventArgs e)
		{
			if (cbFullPath.Checked)
			{
				lbEntireFolder.Enabled	= false;
				bnAddFolder.Enabled	= false;
				tbEntireFolder.Enabled	= false;
				tbEntireFolder.Clear();
				lbFileName.Enabled	= false;
				bnAddFile.Enabled	= false;
				tbFileName.Enabled	= false;
				tbFileName.Clear();
				lbFullPath.Enabled	= true;
				bnAddPath.Enabled	= true;
				tbFullPath.Enabled	= true;
			}
		}

		private void cbFileName_CheckedChanged(object sender, EventArgs e)
		{
			if (cbFileName.Checked)
			{
				lbEntireFolder.Enabled	= false;
				bnAddFolder.Enabled	= false;
				tbEntireFolder.Enabled	= false;
				tbEntireFolder.Clear();
				lbFileName.Enabled	= true;
				bnAddFile.Enabled	= true;
				tbFileName.Enabled	= true;
				lbFullPath.Enabled	= false;
				bnAddPath.Enabled	= false;
				tbFullPath.Enabled	= false;
				tbFullPath.Clear();
			}	
		}

		private void btnHelp_BtnClick(object sender, EventArgs e)
		{
			Helper.Helper.GotoWeb(Global.Support);
		}

		/// <summary>
		/// KeyPreview is set on the form, so Return reaches this handler even while a text box has
		/// focus.
		/// </summary>
		private void popAddAllowed_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				bnOk_BtnClick(sender, e);			
			}
		}
    }
}
