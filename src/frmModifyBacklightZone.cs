/*
 * Runs a modal dialog for naming a backlight zone and picking its default color, either for a new
 * zone or for an existing one passed by pointer. ModifyBacklightZone fills the controls from the
 * chosen zone, blocks in ShowDialog, then returns whether the dialog ended with OK.
 * GetModifiedBacklightZone then hands back whichever zone the dialog worked on. The form owns
 * g_NewBacklightZone and frees it on explicit disposal; the caller keeps ownership of any zone it
 * passes in.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BeldaNo {
  public unsafe partial class frmModifyBacklightZone : System.Windows.Forms.Form {

    protected tBacklightZone* g_NewBacklightZone;
    /// <summary>
    /// Points either at the form's own g_NewBacklightZone (create mode) or at the caller's zone
    /// (edit mode).
    /// </summary>
    protected tBacklightZone* g_ModifiedBacklightZone;
    protected std.ei* g_BacklightZones;
    /// <summary>
    /// Result of the dialog; Cancel sets it false.
    /// </summary>
    protected bool g_ExitOk;
    protected bool isEditMode;

    private System.ComponentModel.Container components = null;
    private System.Windows.Forms.Label lblDefaultBLZColor;
    private System.Windows.Forms.Panel panelRgbColorPicker;
    private RGBColourPicker rgbColorPicker;
    private System.Windows.Forms.Label lblEnterBacklightZoneName;
    private System.Windows.Forms.TextBox tbBacklightZoneName;
    private System.Windows.Forms.Button btnBacklightZoneNameModificationCancel;
    private System.Windows.Forms.Button btnBacklightZoneNameModificationOk;

    [return: MarshalAs(UnmanagedType.U1)]
    public bool ModifyBacklightZone(System.Windows.Forms.IWin32Window owner, tBacklightZone* pBacklightZone, std.ei* backlightZones) {
      bool returnValue;
      System.Drawing.Color color;
      int red;
      int green;
      int blue;

      // Reset on every call so an OK from an earlier showing of the same form does not leak into
      // this result.
      g_ExitOk = false;
      Module1.admd(g_BacklightZones, backlightZones);
      // A null zone means create mode: blank name and pure red as the starting color.
      if (pBacklightZone == null) {
        g_ModifiedBacklightZone = g_NewBacklightZone;
        tbBacklightZoneName.Text = "";
        System.Drawing.Color defaultBLZColor = Color.FromArgb(255, 0, 0);
        rgbColorPicker.SetSelectedColor(defaultBLZColor);
        isEditMode = false;
      }
      else { // (pBacklightZone != null)
        g_ModifiedBacklightZone = pBacklightZone;
        // Reads at most 32 characters, matching the text box MaxLength of 32.
        tbBacklightZoneName.Text = Module1.ReadChars((sbyte*)pBacklightZone->blzName, 32u);
        tbBacklightZoneName.SelectAll();
        // The picker starts from the first LED's channels only; for example ledRed[0]=0,
        // ledGreen[0]=128, ledBlue[0]=255 shows as (0,128,255).
        red = pBacklightZone->ledRed[0];
        green = pBacklightZone->ledGreen[0];
        blue = pBacklightZone->ledBlue[0];
        color = Color.FromArgb(red, green, blue);
        rgbColorPicker.SetSelectedColor(color);
        isEditMode = true;
      }

      tbBacklightZoneName.Focus();
      // ShowDialog blocks until the form closes, so g_ExitOk read next reflects how it was closed.
      ShowDialog(owner);
      returnValue = g_ExitOk;
      return returnValue;
    } // ModifyBacklightZone

    /// <summary>
    /// Meaningful only after ModifyBacklightZone; in create mode the pointer belongs to this form
    /// and is freed when it is disposed.
    /// </summary>
    public tBacklightZone* GetModifiedBacklightZone() {
      tBacklightZone* returnValue;

      returnValue = g_ModifiedBacklightZone;
      return returnValue;
    } // GetModifiedBacklightZone

    // Remove(Destruct) data members --->
    private void ReleaseMembers() {
      // Only cleared, not freed, because these zones belong to the caller.
      g_BacklightZones = null;
      g_ModifiedBacklightZone = null;
      if (g_NewBacklightZone != null) {
        Module1.delete((void*)g_NewBacklightZone, 37u);
      }
      if (components != null) {
        components.Dispose();
      }
    } // Remove data members
    // <--- Remove(Destruct) data members

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources;
      System.Drawing.SizeF sizeF;
      System.Drawing.Size size1;
      System.Windows.Forms.Padding padding1;
      System.Drawing.Point location;
      System.Drawing.Point location1;
      System.Drawing.Point location2;
      System.Drawing.Size size4;
      System.Drawing.Point location3;
      System.Drawing.Size size5;
      System.Drawing.Point location4;
      System.Drawing.Size size6;
      System.Drawing.Point location5;
      System.Drawing.Size size7;
      System.Drawing.Size size8;
      System.Drawing.Size size9;

      resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModifyBacklightZone));
      lblEnterBacklightZoneName = new System.Windows.Forms.Label();
      tbBacklightZoneName = new System.Windows.Forms.TextBox();
      btnBacklightZoneNameModificationCancel = new System.Windows.Forms.Button();
      btnBacklightZoneNameModificationOk = new System.Windows.Forms.Button();
      this.lblDefaultBLZColor = new System.Windows.Forms.Label();
      this.panelRgbColorPicker = new System.Windows.Forms.Panel();
      this.SuspendLayout();
      lblEnterBacklightZoneName.AutoSize = true;
      lblEnterBacklightZoneName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      location = new System.Drawing.Point(12, 9);
      lblEnterBacklightZoneName.Location = location;
      lblEnterBacklightZoneName.Name = "lblEnterBacklightZoneName";
      size9 = new Size(178, 18);
      lblEnterBacklightZoneName.Size = size9;
      lblEnterBacklightZoneName.TabIndex = 7;
      lblEnterBacklightZoneName.Text = "Enter Backlight Zone Name:";
      tbBacklightZoneName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      location1 = new System.Drawing.Point(16, 35);
      tbBacklightZoneName.Location = location1;
      tbBacklightZoneName.MaxLength = 32;
      tbBacklightZoneName.Name = "tbBacklightZoneName";
      size8 = new Size(425, 25);
      tbBacklightZoneName.Size = size8;
      tbBacklightZoneName.TabIndex = 0;
      tbBacklightZoneName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tbBacklightZoneName_KeyPress);
      btnBacklightZoneNameModificationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      location2 = new System.Drawing.Point(350, 288);
      btnBacklightZoneNameModificationCancel.Location = location2;
      btnBacklightZoneNameModificationCancel.Name = "btnBacklightZoneNameModificationCancel";
      size7 = new Size(90, 26);
      btnBacklightZoneNameModificationCancel.Size = size7;
      btnBacklightZoneNameModificationCancel.TabIndex = 2;
      btnBacklightZoneNameModificationCancel.Text = "Cancel";
      btnBacklightZoneNameModificationCancel.UseVisualStyleBackColor = true;
      btnBacklightZoneNameModificationCancel.Click += new System.EventHandler(btnBacklightZoneNameModificationCancel_Click);
      btnBacklightZoneNameModificationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      location3 = new System.Drawing.Point(254, 288);
      btnBacklightZoneNameModificationOk.Location = location3;
      btnBacklightZoneNameModificationOk.Name = "btnBacklightZoneNameModificationOk";
      size6 = new Size(90, 26);
      btnBacklightZoneNameModificationOk.Size = size6;
      btnBacklightZoneNameModificationOk.TabIndex = 1;
      btnBacklightZoneNameModificationOk.Text = "OK";
      btnBacklightZoneNameModificationOk.UseVisualStyleBackColor = true;
      btnBacklightZoneNameModificationOk.Click += new System.EventHandler(btnBacklightZoneNameModificationOk_Click);
      this.lblDefaultBLZColor.AutoSize = true;
      this.lblDefaultBLZColor.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      location4 = new System.Drawing.Point(13, 78);
      this.lblDefaultBLZColor.Location = location4;
      this.lblDefaultBLZColor.Name = "lblDefaultBLZColor";
      size5 = new System.Drawing.Size(187, 18);
      this.lblDefaultBLZColor.Size = size5;
      this.lblDefaultBLZColor.TabIndex = 9;
      this.lblDefaultBLZColor.Text = "Default Backlight Zone Color:";
      location5 = new System.Drawing.Point(16, 99);
      this.panelRgbColorPicker.Location = location5;
      padding1 = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.panelRgbColorPicker.Margin = padding1;
      this.panelRgbColorPicker.Name = "panelRgbColorPicker";
      size4 = new System.Drawing.Size(424, 183);
      this.panelRgbColorPicker.Size = size4;
      this.panelRgbColorPicker.TabIndex = 10;
      sizeF = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleDimensions = sizeF;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      size1 = new System.Drawing.Size(458, 324);
      this.ClientSize = size1;
      this.Controls.Add(this.panelRgbColorPicker);
      this.Controls.Add(this.lblDefaultBLZColor);
      this.Controls.Add(btnBacklightZoneNameModificationCancel);
      this.Controls.Add(btnBacklightZoneNameModificationOk);
      this.Controls.Add(lblEnterBacklightZoneName);
      this.Controls.Add(tbBacklightZoneName);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "frmModifyBacklightZone";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Backlight Zone Name Modification:";
      this.Shown += new System.EventHandler(frmModifyBacklightZone_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
    private void btnBacklightZoneNameModificationCancel_Click(object sender, System.EventArgs e) {
      g_ExitOk = false;
      Close();
    }

    private void tbBacklightZoneName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      // Marking Enter handled keeps it out of the text box; focus moves on to the next control
      // instead.
      if (e.KeyChar == '\r') {
        e.Handled = true;
        SelectNextControl(ActiveControl, forward: true, tabStopOnly: false, nested: true, wrap: true);
      }
    }

    private void frmModifyBacklightZone_Shown(object sender, System.EventArgs e) {
      // Focus is set again here because the earlier Focus call runs before the form is visible.
      tbBacklightZoneName.Focus();
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        try {
          ReleaseMembers();
        }
        finally {
          base.Dispose(true);
        }
      }
      else {
        // The finalizer path skips ReleaseMembers, so g_NewBacklightZone is freed only by an
        // explicit Dispose.
        base.Dispose(false);
      }
    } // Dispose
  } // frmModifyBacklightZone
} // BeldaNo
