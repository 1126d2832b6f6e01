/*
 * Runs a dialog for calibrating one DC current channel. It keeps a calibration record in natively
 * allocated memory: a zero raw value, a non-zero raw value and non-zero amps, which callers copy
 * in and out with SetCalibration and GetCalibration. Live readings arrive through the static
 * Update methods, which marshal onto the UI thread. There they refresh the measurement box and
 * remember the last valid raw value. SetCalRawDataSource should be called before the buttons are
 * used, because it stores the dip switch and channel that device requests are sent to, and it also
 * sizes the form for the module type.
 */
namespace BeldaNo {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmDcCurrentCalibration : System.Windows.Forms.Form {

	#region Properties

	/// <summary>
	/// Holds the last raw reading that was accepted as valid. Error updates reset it to zero, and
	/// btnSetZeroCurrent copies it into the zero calibration value.
	/// </summary>
	protected int g_LiveRawData;

	protected byte g_DipSwitch;

	protected byte g_ChannelIndex;

	protected string g_MaxNonZeroText;

	protected tModuleType m_ModuleType;

	/// <summary>
	/// Points to a 108-byte native block that this form owns. The constructor allocates it and
	/// _Dispose frees it with the same size.
	/// </summary>
	protected unsafe tZoneMeterDcChannelConfig* g_pDcMeterConfig;

	// Static variables

	protected static frmDcCurrentCalibration pFrmDcCurrentCalibration = null;

	#endregion

	#region Standard Constructors and Destructor

	public unsafe frmDcCurrentCalibration() {

	    bool bDispose = false;
	    // The flag becomes true only once every construction step has finished, so the finally
	    // block disposes the base form only when an exception escaped before that point.
	    try {
		//
		// Required for Windows Form Designer support
		//

		this.InitializeComponent();

		g_MaxNonZeroText = "1000";

		g_LiveRawData = 0;
		g_DipSwitch = 0;
		g_ChannelIndex = 0;

		// The static update methods send all incoming data to whichever form was constructed most
		// recently.
		pFrmDcCurrentCalibration = this;

		g_pDcMeterConfig = (tZoneMeterDcChannelConfig*)Module1.@new(108u);

		m_ModuleType = tModuleType.eM_NONE;

		// Very defensive code!
		bDispose = true;
	    } finally {
		if (!bDispose) {
		    base.Dispose (true);
		}
	    }
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
	protected override void Dispose(bool disposing) {

	    // When disposing, the finally block still disposes the base form even if releasing
	    // components or the native block throws.
	    if (disposing) {
		try {
		    this._Dispose ();
		} finally {
		    base.Dispose (true);
		}
	    } else {
		base.Dispose (false);
	    }
	}

	#endregion

	#region External Function Calls

	public unsafe void SetCalibration(tZoneMeterDcChannelConfig* pDcMeterConfig) {

	    g_pDcMeterConfig->zeroCurrentCalibrationValue = pDcMeterConfig->zeroCurrentCalibrationValue;
	    g_pDcMeterConfig->nonZeroCalibrationValue = pDcMeterConfig->nonZeroCalibrationValue;
	    g_pDcMeterConfig->nonZeroCalibrationAmps = pDcMeterConfig->nonZeroCalibrationAmps;
	}

	public unsafe void GetCalibration(tZoneMeterDcChannelConfig* pDcMeterConfig) {

	    pDcMeterConfig->zeroCurrentCalibrationValue = g_pDcMeterConfig->zeroCurrentCalibrationValue;
	    pDcMeterConfig->nonZeroCalibrationValue = g_pDcMeterConfig->nonZeroCalibrationValue;
	    pDcMeterConfig->nonZeroCalibrationAmps = g_pDcMeterConfig->nonZeroCalibrationAmps;
	}

	public static void UpdateRawCalibrationData(string tempString, System.Drawing.Color colour, byte analogueMode, int rawData) {

	    // Updates that arrive before the window handle exists are dropped. BeginInvoke queues the
	    // handler on the UI thread and returns without waiting for it to run.
	    if (pFrmDcCurrentCalibration.IsHandleCreated) {
		pFrmDcCurrentCalibration.BeginInvoke (
			new frmDcCurrentCalibration.DelegateOnUpdateRawData (frmDcCurrentCalibration.OnUpdateRawData), 
			new Object[] {
			    tempString,
			    colour,
			    analogueMode,
			    rawData
			});
	    }
	}

	public static void UpdateCurrentCalibrationData(string tempString, short current, uint current_adc) {

	    if(pFrmDcCurrentCalibration.IsHandleCreated) {
		pFrmDcCurrentCalibration.BeginInvoke (
			new frmDcCurrentCalibration.DelegateOnCurrentCalibrationData (frmDcCurrentCalibration.OnUpdateCurrentCalibrationData), 
			new Object[] {
			    tempString,
			    current, 
			    current_adc
			    });
	    }
	}

	public void SetCalRawDataSource(ushort channelIndex, tModuleType moduleType) {

	    // The high byte of channelIndex is the dip switch and the low byte is the channel; for
	    // example, 0x0305 gives dip switch 3 and channel 5.
	    this.g_DipSwitch = (byte)((channelIndex & 0xFF00)>>8);
	    this.g_ChannelIndex = (byte)(channelIndex & 0xFF);

	    this.m_ModuleType = moduleType;

	    // These three module types get a taller form (520) with the reset button shown. All other
	    // types get 465 with the button hidden.
	    if (this.m_ModuleType == tModuleType.eM_IOM44 || this.m_ModuleType == tModuleType.eM_UIO88 || this.m_ModuleType == tModuleType.eM_DCM44)
	    {
	      this.Height = 520;
	      this.btnResetDefaults.Visible = true;
	    }
	    else
	    {
		this.Height = 465;
		this.btnResetDefaults.Visible = false;
	    }
	}

	unsafe private void _Dispose() {
	    if (this.components != null) {
		this.components.Dispose ();
	    }
	    if (this.g_pDcMeterConfig != null) {
		Module1.delete ((void*)this.g_pDcMeterConfig, 108u);
	    }
	}

	unsafe protected static void OnUpdateRawData(string tempString, System.Drawing.Color colour, byte analogueMode, int rawData) {

            // Get a copy of the calibration!
	    int low = pFrmDcCurrentCalibration.g_pDcMeterConfig->zeroCurrentCalibrationValue;
	    int m_NonZeroAmps = pFrmDcCurrentCalibration.g_pDcMeterConfig->nonZeroCalibrationAmps;
	    int high = pFrmDcCurrentCalibration.g_pDcMeterConfig->nonZeroCalibrationValue;

	    System.Drawing.Color redColour;

	    float m_RawData = (float)rawData;
	    float m_Low = (float)low;
	    float m_High = (float)high;
	    float m_NonZero = (float)m_NonZeroAmps;

	    pFrmDcCurrentCalibration.tbExistingCurrentMeasurement.ForeColor = colour;

	    redColour = System.Drawing.Color.Red;

	    // A red colour marks a reading with no valid data. The caller's text is shown unchanged,
	    // and the live raw value is cleared.
	    if (colour == redColour)
	    {
		pFrmDcCurrentCalibration.tbExistingCurrentMeasurement.Text = tempString;
		pFrmDcCurrentCalibration.g_LiveRawData = 0;
	    }
	    else
	    {
		// Maps the raw value linearly between the zero point and the non-zero point, and the amps
		// come out in tenths. For example, low 1000, high 3000, non-zero amps 500 and raw 2000
		// give 1000 * (500 / 2000) / 10 = 25.0, shown as "25.0A". If high equals low, the double
		// division gives Infinity or NaN instead of throwing.
		float m_currentValue = (float)((((double)m_RawData - (double)m_Low)) * (m_NonZero / ((double)m_High - (double)m_Low))/10.0) ;

		pFrmDcCurrentCalibration.tbExistingCurrentMeasurement.Text = m_currentValue.ToString("F1") + "A";
		pFrmDcCurrentCalibration.g_LiveRawData = rawData;
	    }
	}

	unsafe protected static void OnUpdateCurrentCalibrationData(string tempString, short current, uint current_adc) {

	    System.Drawing.Color redColour;
	    System.Drawing.Color blackColour;

	    // Any non-empty text is treated as an error message: it is shown in red and the live raw
	    // value is cleared. Empty text means the current is valid and given in tenths, so 253 is
	    // shown as "25.3A".
	    if (tempString != "")
	    {
	      redColour = System.Drawing.Color.Red;

	      pFrmDcCurrentCalibration.tbExistingCurrentMeasurement.ForeColor = redColour;

	      pFrmDcCurrentCalibration.tbExistingCurrentMeasurement.Text = tempString;
	      pFrmDcCurrentCalibration.g_LiveRawData = 0;
	    }
	    else
	    {
		blackColour = System.Drawing.Color.Black;

		pFrmDcCurrentCalibration.tbExistingCurrentMeasurement.ForeColor = blackColour;

		float m_currentValue = (float)((((float)current)) / 10.0);

		pFrmDcCurrentCalibration.tbExistingCurrentMeasurement.Text = m_currentValue.ToString("F1") + "A";
		// This is the a/d value
		pFrmDcCurrentCalibration.g_LiveRawData = (int)current_adc;
	    }
	}

	#endregion

	#region Methods Generated By Visual Studio .Net Form Builder
        private System.Windows.Forms.NumericUpDown nbNonZeroCurrent;
        private System.Windows.Forms.NumericUpDown nbSecondaryNonZeroCurrent;
        private System.Windows.Forms.Button btnSetSecondaryNonZeroAmps;
        private System.Windows.Forms.Label lblSecondaryNonZeroCurrent;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox tbExistingCurrentMeasurement;
        private System.Windows.Forms.Label lblCurrentMeasurementInfo;
        private System.Windows.Forms.Button btnSetCorrectNonZeroCurrent;
        private System.Windows.Forms.Label lblEnterCorrectCurrent;
        private System.Windows.Forms.Button btnCalibrationCancel;
        private System.Windows.Forms.Button btnCalibrationOk;
        private System.Windows.Forms.Button btnSetZeroCurrent;
        private System.Windows.Forms.Button btnResetDefaults;

        /// <summary>
        /// Required designer variable.
        /// </summary>
	private System.ComponentModel.Container components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
	unsafe private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDcCurrentCalibration));
            this.tbExistingCurrentMeasurement = new System.Windows.Forms.TextBox();
            this.lblCurrentMeasurementInfo = new System.Windows.Forms.Label();
            this.btnSetCorrectNonZeroCurrent = new System.Windows.Forms.Button();
            this.lblEnterCorrectCurrent = new System.Windows.Forms.Label();
            this.btnCalibrationCancel = new System.Windows.Forms.Button();
            this.btnCalibrationOk = new System.Windows.Forms.Button();
            this.btnSetZeroCurrent = new System.Windows.Forms.Button();
            this.btnSetSecondaryNonZeroAmps = new System.Windows.Forms.Button();
            this.lblSecondaryNonZeroCurrent = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.nbNonZeroCurrent = new System.Windows.Forms.NumericUpDown();
            this.nbSecondaryNonZeroCurrent = new System.Windows.Forms.NumericUpDown();
            this.btnResetDefaults = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nbNonZeroCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbSecondaryNonZeroCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // tbExistingCurrentMeasurement
            // 
            this.tbExistingCurrentMeasurement.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbExistingCurrentMeasurement.ForeColor = System.Drawing.Color.Red;
            this.tbExistingCurrentMeasurement.Location = new System.Drawing.Point(28, 28);
            this.tbExistingCurrentMeasurement.Name = "tbExistingCurrentMeasurement";
            this.tbExistingCurrentMeasurement.ReadOnly = true;
            this.tbExistingCurrentMeasurement.Size = new System.Drawing.Size(203, 25);
            this.tbExistingCurrentMeasurement.TabIndex = 67;
            this.tbExistingCurrentMeasurement.Text = "No Data";
            // 
            // lblCurrentMeasurementInfo
            // 
            this.lblCurrentMeasurementInfo.AutoSize = true;
            this.lblCurrentMeasurementInfo.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentMeasurementInfo.Location = new System.Drawing.Point(24, 9);
            this.lblCurrentMeasurementInfo.Name = "lblCurrentMeasurementInfo";
            this.lblCurrentMeasurementInfo.Size = new System.Drawing.Size(167, 18);
            this.lblCurrentMeasurementInfo.TabIndex = 66;
            this.lblCurrentMeasurementInfo.Text = "Calibrated Measurement:";
            // 
            // btnSetCorrectNonZeroCurrent
            // 
            this.btnSetCorrectNonZeroCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetCorrectNonZeroCurrent.Location = new System.Drawing.Point(27, 164);
            this.btnSetCorrectNonZeroCurrent.Name = "btnSetCorrectNonZeroCurrent";
            this.btnSetCorrectNonZeroCurrent.Size = new System.Drawing.Size(204, 26);
            this.btnSetCorrectNonZeroCurrent.TabIndex = 65;
            this.btnSetCorrectNonZeroCurrent.Text = "Set Non-Zero Amps";
            this.btnSetCorrectNonZeroCurrent.UseVisualStyleBackColor = true;
            this.btnSetCorrectNonZeroCurrent.Click += new System.EventHandler(this.btnSetCorrectNonZeroCurrent_Click);
            // 
            // lblEnterCorrectCurrent
            // 
            this.lblEnterCorrectCurrent.AutoSize = true;
            this.lblEnterCorrectCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterCorrectCurrent.Location = new System.Drawing.Point(25, 118);
            this.lblEnterCorrectCurrent.Name = "lblEnterCorrectCurrent";
            this.lblEnterCorrectCurrent.Size = new System.Drawing.Size(121, 18);
            this.lblEnterCorrectCurrent.TabIndex = 64;
            this.lblEnterCorrectCurrent.Text = "Non-Zero Current:";
            // 
            // btnCalibrationCancel
            // 
            this.btnCalibrationCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalibrationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrationCancel.Location = new System.Drawing.Point(139, 443);
            this.btnCalibrationCancel.Name = "btnCalibrationCancel";
            this.btnCalibrationCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCalibrationCancel.TabIndex = 62;
            this.btnCalibrationCancel.Text = "Cancel";
            this.btnCalibrationCancel.UseVisualStyleBackColor = true;
            this.btnCalibrationCancel.Click += new System.EventHandler(this.btnCalibrationCancel_Click);
            // 
            // btnCalibrationOk
            // 
            this.btnCalibrationOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalibrationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrationOk.Location = new System.Drawing.Point(26, 443);
            this.btnCalibrationOk.Name = "btnCalibrationOk";
            this.btnCalibrationOk.Size = new System.Drawing.Size(90, 26);
            this.btnCalibrationOk.TabIndex = 61;
            this.btnCalibrationOk.Text = "OK";
            this.btnCalibrationOk.UseVisualStyleBackColor = true;
            this.btnCalibrationOk.Click += new System.EventHandler(this.btnCalibrationOk_Click);
            // 
            // btnSetZeroCurrent
            // 
            this.btnSetZeroCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetZeroCurrent.Location = new System.Drawing.Point(27, 74);
            this.btnSetZeroCurrent.Name = "btnSetZeroCurrent";
            this.btnSetZeroCurrent.Size = new System.Drawing.Size(204, 26);
            this.btnSetZeroCurrent.TabIndex = 68;
            this.btnSetZeroCurrent.Text = "Set Zero Amps";
            this.btnSetZeroCurrent.UseVisualStyleBackColor = true;
            this.btnSetZeroCurrent.Click += new System.EventHandler(this.btnSetZeroCurrent_Click);
            // 
            // btnSetSecondaryNonZeroAmps
            // 
            this.btnSetSecondaryNonZeroAmps.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetSecondaryNonZeroAmps.Location = new System.Drawing.Point(26, 339);
            this.btnSetSecondaryNonZeroAmps.Name = "btnSetSecondaryNonZeroAmps";
            this.btnSetSecondaryNonZeroAmps.Size = new System.Drawing.Size(203, 26);
            this.btnSetSecondaryNonZeroAmps.TabIndex = 71;
            this.btnSetSecondaryNonZeroAmps.Text = "Set Secondary Non-Zero Amps";
            this.btnSetSecondaryNonZeroAmps.UseVisualStyleBackColor = true;
            this.btnSetSecondaryNonZeroAmps.Click += new System.EventHandler(this.btnSetSecondaryNonZeroAmps_Click);
            // 
            // lblSecondaryNonZeroCurrent
            // 
            this.lblSecondaryNonZeroCurrent.AutoSize = true;
            this.lblSecondaryNonZeroCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondaryNonZeroCurrent.Location = new System.Drawing.Point(24, 293);
            this.lblSecondaryNonZeroCurrent.Name = "lblSecondaryNonZeroCurrent";
            this.lblSecondaryNonZeroCurrent.Size = new System.Drawing.Size(188, 18);
            this.lblSecondaryNonZeroCurrent.TabIndex = 70;
            this.lblSecondaryNonZeroCurrent.Text = "Secondary Non-Zero Current:";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(24, 213);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(225, 72);
            this.lblNote.TabIndex = 72;
            this.lblNote.Text = "Note:\r\n- If it is difficult to get a zero-amps\r\n  reading, try calibrating with a" +
    "\r\n  secondary non-zero point instead:";
            // 
            // nbNonZeroCurrent
            // 
            this.nbNonZeroCurrent.DecimalPlaces = 1;
            this.nbNonZeroCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbNonZeroCurrent.Location = new System.Drawing.Point(28, 136);
            this.nbNonZeroCurrent.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nbNonZeroCurrent.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nbNonZeroCurrent.Name = "nbNonZeroCurrent";
            this.nbNonZeroCurrent.Size = new System.Drawing.Size(202, 25);
            this.nbNonZeroCurrent.TabIndex = 177;
            // 
            // nbSecondaryNonZeroCurrent
            // 
            this.nbSecondaryNonZeroCurrent.DecimalPlaces = 1;
            this.nbSecondaryNonZeroCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbSecondaryNonZeroCurrent.Location = new System.Drawing.Point(26, 311);
            this.nbSecondaryNonZeroCurrent.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nbSecondaryNonZeroCurrent.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nbSecondaryNonZeroCurrent.Name = "nbSecondaryNonZeroCurrent";
            this.nbSecondaryNonZeroCurrent.Size = new System.Drawing.Size(202, 25);
            this.nbSecondaryNonZeroCurrent.TabIndex = 178;
            // 
            // btnResetDefaults
            // 
            this.btnResetDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetDefaults.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetDefaults.Location = new System.Drawing.Point(26, 393);
            this.btnResetDefaults.Name = "btnResetDefaults";
            this.btnResetDefaults.Size = new System.Drawing.Size(202, 26);
            this.btnResetDefaults.TabIndex = 179;
            this.btnResetDefaults.Text = "Reset Default";
            this.btnResetDefaults.UseVisualStyleBackColor = true;
            this.btnResetDefaults.Click += new System.EventHandler(this.btnResetDefaults_Click);
            // 
            // frmDcCurrentCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 481);
            this.Controls.Add(this.btnResetDefaults);
            this.Controls.Add(this.nbSecondaryNonZeroCurrent);
            this.Controls.Add(this.nbNonZeroCurrent);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.btnSetSecondaryNonZeroAmps);
            this.Controls.Add(this.lblSecondaryNonZeroCurrent);
            this.Controls.Add(this.btnSetZeroCurrent);
            this.Controls.Add(this.tbExistingCurrentMeasurement);
            this.Controls.Add(this.lblCurrentMeasurementInfo);
            this.Controls.Add(this.btnSetCorrectNonZeroCurrent);
            this.Controls.Add(this.lblEnterCorrectCurrent);
            this.Controls.Add(this.btnCalibrationCancel);
            this.Controls.Add(this.btnCalibrationOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDcCurrentCalibration";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DC Current Calibration:";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDcCurrentCalibration_FormClosing);
            this.Shown += new System.EventHandler(this.frmDcCurrentCalibration_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nbNonZeroCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbSecondaryNonZeroCurrent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

	}

	// form closing button event handlers

	private void btnCalibrationOk_Click(object sender, System.EventArgs e)
	{
	    // On a form shown with ShowDialog, setting DialogResult closes the form and returns this
	    // value to the caller.
	    this.DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	unsafe private void btnSetZeroCurrent_Click(object sender, System.EventArgs e)
	{
	    // Both update handlers leave the text red when there is no valid reading, so the colour
	    // serves as the no-data test here.
	    if (this.tbExistingCurrentMeasurement.ForeColor == System.Drawing.Color.Red)
	    {
		frmDialog.ShowDialogForm(this, "No Data for Calibration.", "Whoops!...", System.Windows.Forms.MessageBoxButtons.OK);
	    }
	    else
	    {
		// The zero point always changes in the local copy. Only the listed module types also send
		// request 14 to the device addressed by the dip switch and channel.
		this.g_pDcMeterConfig->zeroCurrentCalibrationValue = this.g_LiveRawData;

		switch (this.m_ModuleType) {
		case tModuleType.eM_IOM44:
		case tModuleType.eM_UIO88:
        case tModuleType.eM_UIO22:
		case tModuleType.eM_DCM44:
		  Module1.SendMessageCZoneCalibrationRequest(this.g_DipSwitch, 14, this.g_ChannelIndex, 0, 0, 0);
		  break;
		}
	    }
	}

	private void btnCalibrationCancel_Click(object sender, System.EventArgs e)
	{
	    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}

	unsafe private void btnResetDefaults_Click(object sender, System.EventArgs e)
	{
	    // Request 16 is sent whatever the module type is. However, SetCalRawDataSource shows this
	    // button only for IOM44, UIO88 and DCM44.
	    Module1.SendMessageCZoneCalibrationRequest(this.g_DipSwitch, 16, this.g_ChannelIndex, 0, 0, 0);
	}

  #endregion

  #region Delegates

  /// <summary>
  /// These signatures match the static handlers, so BeginInvoke can pass the object arrays to them
  /// as arguments.
  /// </summary>
  protected delegate void DelegateOnUpdateRawData(string tempString, System.Drawing.Color colour, byte analogueMode, int rawData);
  protected delegate void DelegateOnCurrentCalibrationData(string tempString, short current, uint current_adc);

  #endregion
    }
}
