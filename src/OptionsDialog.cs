/*
 * Shows the application settings in a dialog and writes changes back to Settings.Default. On load,
 * each control is filled from the stored settings. Control changes lead to Items_Changed, which
 * enables OK only while some control differs from its stored value. OK copies the differing values
 * into the settings and saves them. OK and Cancel close the dialog through the DialogResult values
 * set on those buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Toolbox;

using BChange.Properties;

namespace BChange
{
	public partial class OptionsDialog : Form
	{
		public OptionsDialog()
		{
			InitializeComponent();
		}

		#region Init
		/// <summary>
		/// The getter maps the radio buttons to a style: small symbols gives Image, otherwise
		/// ImageAndText. In the setter, any value other than Image, such as Text, selects the text
		/// button and so reads back as ImageAndText.
		/// </summary>
		private ToolStripItemDisplayStyle ToolSymbols
		{
			get
			{
				if (rdbSmallSymbols.Checked == true) return ToolStripItemDisplayStyle.Image;
				
				return ToolStripItemDisplayStyle.ImageAndText;
			}
			set
			{
				if (value == ToolStripItemDisplayStyle.Image)
					rdbSmallSymbols.Checked = true;
				else
					rdbWithText.Checked = true;
				Items_Changed(null, null);
			}
		}
		#endregion

		#region Events
		private void frmOptions_Load(object sender, EventArgs e)
		{
			ToolSymbols = Settings.Default.ToolSymbols;
			ckbSaveFormRect.Checked = Settings.Default.SaveFormRect;
			ckbLastFolder.Checked = Settings.Default.LastFolder;
			txtStandardFolder.Text = Settings.Default.StandardFolder;
			ckbDelOrigin.Checked = Settings.Default.BatDelOrigin;
			ckbDelBatch.Checked = Settings.Default.BatDelBatch;
		}

		private void ckbLastFolder_CheckedChanged(object sender, EventArgs e)
		{
			grbStandardFolder.Enabled = ckbLastFolder.Checked;
			Items_Changed(sender, e);
		}

		private void btnFolderSearch_Click(object sender, EventArgs e)
		{
			// The browser opens at the stored folder, not at the text box's current text.
			// Cancelling leaves the text unchanged.
			fbdStandardFolder.SelectedPath = Settings.Default.StandardFolder;
			if (fbdStandardFolder.ShowDialog(this) == DialogResult.OK)
				txtStandardFolder.Text = fbdStandardFolder.SelectedPath;
		}

		/// <summary>
		/// Because it compares against the stored settings rather than setting a flag, changing a
		/// control back to its stored value disables OK again.
		/// </summary>
		private void Items_Changed(object sender, EventArgs e)
		{
			btnOK.Enabled =
				ToolSymbols != Settings.Default.ToolSymbols ||
				ckbSaveFormRect.Checked != Settings.Default.SaveFormRect ||
				ckbLastFolder.Checked != Settings.Default.LastFolder ||
				txtStandardFolder.Text != Settings.Default.StandardFolder ||
				ckbDelOrigin.Checked != Settings.Default.BatDelOrigin ||
				ckbDelBatch.Checked != Settings.Default.BatDelBatch;
		}

		/// <summary>
		/// Only values that differ are assigned, and Save then persists them.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (ToolSymbols != Settings.Default.ToolSymbols)
				Settings.Default.ToolSymbols = ToolSymbols;
			if (ckbSaveFormRect.Checked != Settings.Default.SaveFormRect)
				Settings.Default.SaveFormRect = ckbSaveFormRect.Checked;
			if (ckbLastFolder.Checked != Settings.Default.LastFolder)
				Settings.Default.LastFolder = ckbLastFolder.Checked;
			if (txtStandardFolder.Text != Settings.Default.StandardFolder)
				Settings.Default.StandardFolder = txtStandardFolder.Text;
			if (ckbDelOrigin.Checked != Settings.Default.BatDelOrigin)
				Settings.Default.BatDelOrigin = ckbDelOrigin.Checked;
			if (ckbDelBatch.Checked != Settings.Default.BatDelBatch)
				Settings.Default.BatDelBatch = ckbDelBatch.Checked;

			Settings.Default.Save();
		}
		#endregion

	}

}
