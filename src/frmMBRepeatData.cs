/*
 * Runs a modal dialog that edits one MasterBus repeat-data record in place through a pointer.
 * ModifyMBRepeatDataConfig loads name suggestions, copies the record into the controls with
 * UpdateFromMBRepeatDataConfig, shows the form, and writes the controls back with
 * UpdateToMBRepeatDataConfig only when the dialog ends with OK. The record packs the interface
 * module index and the repeat channel into the high and low bytes of index. It packs the NMEA2000
 * instance and the secondary instance into bits 16-23 and 24-31 of nmea2000InstanceField. The
 * module, channel and instance lists are read by the SelectedIndex of their combo boxes, so each
 * list must stay in the same order as its combo's items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
	/// <summary>
	/// Summary for frmMBRepeatData
	/// </summary>
	public partial class frmMBRepeatData : Form
	{
		/// <summary>
		/// Only module configs whose moduleType equals this value are offered as interfaces.
		/// </summary>
		private const int MODULE_TYPE_MB_COMMUNICATION_MODULE = 8;

		/// <summary>
		/// Codes stored in the record's nmea2000DataType. Each is one more than the matching combo
		/// position in NMEA2000DataTypes, and UpdateToMBRepeatDataConfig relies on that offset when
		/// it stores SelectedIndex + 1.
		/// </summary>
		private const uint NMEA2000_DATA_TYPE_AC = 1;
		private const uint NMEA2000_DATA_TYPE_DC = 2;
		private const uint NMEA2000_DATA_TYPE_FLUID = 3;

		/// <summary>
		/// Item positions in cbNMEA2000DataType, in the order the designer adds "AC", "DC" and
		/// "Fluid Level".
		/// </summary>
		private static class NMEA2000DataTypes
		{
			public const int AC = 0;
			public const int DC = 1;
			public const int FlUID = 2;
		}

		/// <summary>
		/// Record owned by the caller. It is written only after OK, and Dispose just drops the
		/// pointer without freeing it.
		/// </summary>
		private unsafe tMBRepeatData* m_pMbRepeatDataConfig;

		/// <summary>
		/// Module config pointers in the same order as cbMBIModules items, so a selected index maps
		/// back to its module.
		/// </summary>
		private List<IntPtr> m_MBIConfigs;
		private List<byte> m_AvailableChannels;
		/// <summary>
		/// Instance values in the same order as cbNMEA2000Instance items. The secondary list can be
		/// shorter, and entries past its end have no fixed secondary instance.
		/// </summary>
		private List<byte> m_PreConfiguredInstances;
		private List<byte> m_PreConfiguredSecondaryInstances;

		public frmMBRepeatData()
		{
			InitializeComponent();

			m_PreConfiguredInstances = new List<byte>();
			m_PreConfiguredSecondaryInstances = new List<byte>();
			m_MBIConfigs = new List<IntPtr>();
			m_AvailableChannels = new List<byte>();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override unsafe void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}

				m_pMbRepeatDataConfig = null;

				m_PreConfiguredInstances = null;
				m_PreConfiguredSecondaryInstances = null;
				m_MBIConfigs = null;
				m_AvailableChannels = null;
			}
			base.Dispose( disposing );
		}

		private ComboBox cbSelectedChannel;
		private Label lblSelectedChannel;

		private Label lblMBIModule;

		private ComboBox cbMBIModules;
		private Button btnCancel;

		private Button btnOk;

		private ComboBox cbSecondaryInstanceField;
		private Label lblSecondaryInstanceField;

		private Label lblInstanceHeading;

		private ComboBox cbNMEA2000DataType;
		private Label lblDataTypeHeading;

		private ComboBox cbNMEA2000Instance;

		private ComboBox cbMBName;
		private Label lblMBRepeatDataName;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Container components = null;

		/// <summary>
		/// Returns false without showing the dialog when the record pointer is null, and also
		/// returns false on Cancel. AC labels are added before DC labels, to both the drop-down
		/// items and the autocomplete source.
		/// </summary>
		public unsafe bool ModifyMBRepeatDataConfig( IWin32Window owner, tMBRepeatData* mbRepeatDataConfig, AutoCompleteStringCollection acLabels, AutoCompleteStringCollection dcLabels )
		{
			if( mbRepeatDataConfig != null )
			{
				m_pMbRepeatDataConfig = mbRepeatDataConfig;

				cbMBName.AutoCompleteCustomSource.Clear();
				cbMBName.Items.Clear();
				for( int i = 0; i < acLabels.Count; i++ )
				{
					cbMBName.AutoCompleteCustomSource.Add( acLabels[i] );
					cbMBName.Items.Add( acLabels[i] );
				}
				for( int i = 0; i < dcLabels.Count; i++ )
				{
					cbMBName.AutoCompleteCustomSource.Add( dcLabels[i] );
					cbMBName.Items.Add( dcLabels[i] );
				}

				UpdateFromMBRepeatDataConfig();
				if( ShowDialog( owner ) == DialogResult.OK )
				{
					UpdateToMBRepeatDataConfig();
					return true;
				}
			}
			return false;
		}

		private unsafe void UpdateFromMBRepeatDataConfig()
		{
			tModuleConfig* moduleConfig;
			int i;

			cbMBName.Text = new string( m_pMbRepeatDataConfig->label );
			cbMBName.Focus();

			m_MBIConfigs.Clear();
			cbMBIModules.Items.Clear();
			// Rebuilds both the pointer list and the combo items in one pass, which keeps their
			// indexes matched.
			for( i = 0; i < ActiveConfiguration.coo.moduleConfigs.Count; i++ )
			{
				moduleConfig = (tModuleConfig*)ActiveConfiguration.coo.moduleConfigs[ i ];
				if( moduleConfig->moduleType == MODULE_TYPE_MB_COMMUNICATION_MODULE )
				{
					m_MBIConfigs.Add( (IntPtr)moduleConfig );
					string label = new string( moduleConfig->variant.m_MBICM.label );
					cbMBIModules.Items.Add( label );
				}
			}

			// With no interfaces, the combo is switched to an editable style so it can show the
			// explanatory text, then disabled.
			if( cbMBIModules.Items.Count == 0 )
			{
				cbMBIModules.DropDownStyle = ComboBoxStyle.DropDown;
				cbMBIModules.Text = "No MasterBus Interfaces Configured";
				cbMBIModules.Enabled = false;
				lblMBIModule.Enabled = false;
			}
			else
			{
				cbMBIModules.DropDownStyle = ComboBoxStyle.DropDownList;
				cbMBIModules.Enabled = true;
				lblMBIModule.Enabled = true;
				// The high byte names the interface module. For example, index 0x0305 selects the
				// module whose index is 3 and channel 5.
				byte mbInterface = (byte)( ( m_pMbRepeatDataConfig->index & 0xFF00 ) >> 8 );
				for( i = 0; i < m_MBIConfigs.Count; i++ )
				{
					moduleConfig = (tModuleConfig*)m_MBIConfigs[ i ];
					if( moduleConfig->index == mbInterface )
					{
						cbMBIModules.SelectedIndex = i;
						break;
					}
				}
				// When no module matches the stored interface, the first one is selected.
				if( ( i >= m_MBIConfigs.Count ) &&
					( cbMBIModules.Items.Count > 0 ) )
					cbMBIModules.SelectedIndex = 0;
			}

			SetAvailableChannels();
			for( i = 0; i < m_AvailableChannels.Count; i++ )
			{
				if( m_AvailableChannels[ i ] == (byte)( m_pMbRepeatDataConfig->index & 0xFF ) )
				{
					cbSelectedChannel.SelectedIndex = i;
					break;
				}
			}
			if( ( i >= m_AvailableChannels.Count ) &&
				( cbSelectedChannel.Items.Count > 0 ) )
				cbSelectedChannel.SelectedIndex = 0;

			// Unknown codes fall back to AC. Setting SelectedIndex here raises
			// cbNMEA2000DataType_SelectedIndexChanged, which refreshes the instance lists while
			// the combo is unfocused.
			uint n2kDataType = m_pMbRepeatDataConfig->nmea2000DataType;
			switch( n2kDataType )
			{
				case NMEA2000_DATA_TYPE_AC:
				{
					cbNMEA2000DataType.SelectedIndex = NMEA2000DataTypes.AC;
					break;
				}
				case NMEA2000_DATA_TYPE_DC:
				{
					cbNMEA2000DataType.SelectedIndex = NMEA2000DataTypes.DC;
					break;
				}
				case NMEA2000_DATA_TYPE_FLUID:
				{
					cbNMEA2000DataType.SelectedIndex = NMEA2000DataTypes.FlUID;
					break;
				}
				default:
					cbNMEA2000DataType.SelectedIndex = NMEA2000DataTypes.AC;
					break;
			}

			SetN2kInstances();
			for( i = 0; i < m_PreConfiguredInstances.Count; i++ )
			{
				if( i < m_PreConfiguredSecondaryInstances.Count )
				{
					// Both bytes must match the preconfigured pair. For example, a field of
					// 0x0102xxxx matches instance 2 with secondary instance 1.
					if( ( ( m_pMbRepeatDataConfig->nmea2000InstanceField >> 16 ) & 255 ) == m_PreConfiguredInstances[ i ] &&
						( ( m_pMbRepeatDataConfig->nmea2000InstanceField >> 24 ) & 255 ) == m_PreConfiguredSecondaryInstances[ i ] )
					{
						cbNMEA2000Instance.SelectedIndex = i;
						// A stored secondary value inside the item range is shown but locked,
						// because this instance fixes it. An out-of-range value falls back to item
						// 0 and is left editable.
						if( ( ( m_pMbRepeatDataConfig->nmea2000InstanceField >> 24 ) & 255 ) < cbSecondaryInstanceField.Items.Count )
						{
							cbSecondaryInstanceField.SelectedIndex = (int)( ( m_pMbRepeatDataConfig->nmea2000InstanceField >> 24 ) & 255 );
							lblSecondaryInstanceField.Enabled = false;
							cbSecondaryInstanceField.Enabled = false;
						}
						else
						{
							lblSecondaryInstanceField.Enabled = true;
							cbSecondaryInstanceField.Enabled = true;
							cbSecondaryInstanceField.SelectedIndex = 0;
						}
						break;
					}
				}
				else
				{
					lblSecondaryInstanceField.Enabled = true;
					cbSecondaryInstanceField.Enabled = true;
					if( ( ( m_pMbRepeatDataConfig->nmea2000InstanceField >> 16 ) & 255 ) == m_PreConfiguredInstances[ i ] )
					{
						cbNMEA2000Instance.SelectedIndex = i;
						if( ( ( m_pMbRepeatDataConfig->nmea2000InstanceField >> 24 ) & 255 ) < cbSecondaryInstanceField.Items.Count )
						{
							cbSecondaryInstanceField.SelectedIndex = (int)( ( m_pMbRepeatDataConfig->nmea2000InstanceField >> 24 ) & 255 );
						}
						else
						{
							cbSecondaryInstanceField.SelectedIndex = ( 0 );
						}
						break;
					}
				}
			}
			// No stored instance was found, so the first instance and secondary item are selected
			// and left editable.
			if( i >= m_PreConfiguredInstances.Count )
			{
				cbNMEA2000Instance.SelectedIndex = ( 0 );
				cbSecondaryInstanceField.SelectedIndex = 0;
				lblSecondaryInstanceField.Enabled = true;
				cbSecondaryInstanceField.Enabled = true;
			}

			cbMBName.Focus();
		}

		private unsafe void UpdateToMBRepeatDataConfig()
		{
			tModuleConfig* moduleConfig;
			// With no interface configured (one removed after the record was made) there is no
			// interface or channel to pick, so the record keeps the ones it had.
			if( cbMBIModules.SelectedIndex >= 0 )
			{
				moduleConfig = (tModuleConfig*)m_MBIConfigs[ cbMBIModules.SelectedIndex ];
				byte repeatIndex = m_AvailableChannels[ cbSelectedChannel.SelectedIndex ];
				// For example, module index 3 and channel 5 give (3 << 8) | 5 = 0x0305.
				m_pMbRepeatDataConfig->index = (ushort)( ( moduleConfig->index << 8 ) | repeatIndex );
			}

			Util.SetNameText( cbMBName.Text, m_pMbRepeatDataConfig->label, 32 );

			// Relies on the combo positions being one less than the stored codes, so AC at
			// position 0 is stored as 1.
			m_pMbRepeatDataConfig->nmea2000DataType		= (uint)( cbNMEA2000DataType.SelectedIndex + 1 );
			byte nmea2000Instance						= m_PreConfiguredInstances[ cbNMEA2000Instance.SelectedIndex ];
			// The combo position itself is stored as the secondary value, which matches how
			// UpdateFromMBRepeatDataConfig turns the byte back into a SelectedIndex.
			byte nmea2000SecondaryInstance				= (byte)cbSecondaryInstanceField.SelectedIndex;
			// Clears and sets each byte in turn, so bits 0-15 of the field keep their existing
			// value. For example, instance 2 and secondary 1 over 0x0000ABCD give 0x0102ABCD.
			m_pMbRepeatDataConfig->nmea2000InstanceField = m_pMbRepeatDataConfig->nmea2000InstanceField & 0xFF00FFFF;
			m_pMbRepeatDataConfig->nmea2000InstanceField = m_pMbRepeatDataConfig->nmea2000InstanceField | ( ( 0x000000FFu & nmea2000Instance ) << 16 );
			m_pMbRepeatDataConfig->nmea2000InstanceField = m_pMbRepeatDataConfig->nmea2000InstanceField & 0x00FFFFFFu;
			m_pMbRepeatDataConfig->nmea2000InstanceField = m_pMbRepeatDataConfig->nmea2000InstanceField | ( ( 0x000000FFu & nmea2000SecondaryInstance ) << 24 );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager( typeof( frmMBRepeatData ) );
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.cbSecondaryInstanceField = new ComboBox();
			this.lblSecondaryInstanceField = new Label();
			this.lblInstanceHeading = new Label();
			this.cbNMEA2000DataType = new ComboBox();
			this.lblDataTypeHeading = new Label();
			this.cbNMEA2000Instance = new ComboBox();
			this.cbMBName = new ComboBox();
			this.lblMBRepeatDataName = new Label();
			this.cbSelectedChannel = new ComboBox();
			this.lblSelectedChannel = new Label();
			this.lblMBIModule = new Label();
			this.cbMBIModules = new ComboBox();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnCancel.Location = new Point( 374, 341 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size( 90, 26 );
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler( this.btnCancel_Click );
			// 
			// btnOk
			// 
			this.btnOk.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnOk.Location = new Point( 278, 341 );
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size( 90, 26 );
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler( this.btnOk_Click );
			// 
			// cbSecondaryInstanceField
			// 
			this.cbSecondaryInstanceField.AutoCompleteCustomSource.AddRange( new string[] { "n1", "n2", "n3", "n4",
				"n5", "n6" } );
			this.cbSecondaryInstanceField.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.cbSecondaryInstanceField.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbSecondaryInstanceField.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.cbSecondaryInstanceField.FormattingEnabled = true;
			this.cbSecondaryInstanceField.Items.AddRange( new object[] { "n1", "n2", "n3", "n4", "n5", "n6" } );
			this.cbSecondaryInstanceField.Location = new Point( 12, 286 );
			this.cbSecondaryInstanceField.Name = "cbSecondaryInstanceField";
			this.cbSecondaryInstanceField.Size = new Size( 452, 26 );
			this.cbSecondaryInstanceField.TabIndex = 3;
			// 
			// lblSecondaryInstanceField
			// 
			this.lblSecondaryInstanceField.AutoSize = true;
			this.lblSecondaryInstanceField.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblSecondaryInstanceField.Location = new Point( 12, 268 );
			this.lblSecondaryInstanceField.Name = "lblSecondaryInstanceField";
			this.lblSecondaryInstanceField.Size = new Size( 266, 18 );
			this.lblSecondaryInstanceField.TabIndex = 109;
			this.lblSecondaryInstanceField.Text = "Secondary Instance Field (Line/Type etc.):";
			// 
			// lblInstanceHeading
			// 
			this.lblInstanceHeading.AutoSize = true;
			this.lblInstanceHeading.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblInstanceHeading.Location = new Point( 12, 206 );
			this.lblInstanceHeading.Name = "lblInstanceHeading";
			this.lblInstanceHeading.Size = new Size( 64, 18 );
			this.lblInstanceHeading.TabIndex = 107;
			this.lblInstanceHeading.Text = "Instance:";
			// 
			// cbNMEA2000DataType
			// 
			this.cbNMEA2000DataType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbNMEA2000DataType.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.cbNMEA2000DataType.FormattingEnabled = true;
			this.cbNMEA2000DataType.Items.AddRange( new object[] { "AC", "DC", "Fluid Level" } );
			this.cbNMEA2000DataType.Location = new Point( 12, 162 );
			this.cbNMEA2000DataType.Name = "cbNMEA2000DataType";
			this.cbNMEA2000DataType.Size = new Size( 452, 26 );
			this.cbNMEA2000DataType.TabIndex = 1;
			this.cbNMEA2000DataType.SelectedIndexChanged += new EventHandler( this.cbNMEA2000DataType_SelectedIndexChanged );
			// 
			// lblDataTypeHeading
			// 
			this.lblDataTypeHeading.AutoSize = true;
			this.lblDataTypeHeading.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblDataTypeHeading.Location = new Point( 12, 144 );
			this.lblDataTypeHeading.Name = "lblDataTypeHeading";
			this.lblDataTypeHeading.Size = new Size( 143, 18 );
			this.lblDataTypeHeading.TabIndex = 105;
			this.lblDataTypeHeading.Text = "NMEA2000 Data Type:";
			// 
			// cbNMEA2000Instance
			// 
			this.cbNMEA2000Instance.AutoCompleteCustomSource.AddRange( new string[] { "n1", "n2", "n3", "n4",
				"n5", "n6" } );
			this.cbNMEA2000Instance.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.cbNMEA2000Instance.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbNMEA2000Instance.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.cbNMEA2000Instance.FormattingEnabled = true;
			this.cbNMEA2000Instance.Items.AddRange( new object[] { "n1", "n2", "n3", "n4", "n5", "n6" } );
			this.cbNMEA2000Instance.Location = new Point( 12, 224 );
			this.cbNMEA2000Instance.Name = "cbNMEA2000Instance";
			this.cbNMEA2000Instance.Size = new Size( 452, 26 );
			this.cbNMEA2000Instance.TabIndex = 2;
			this.cbNMEA2000Instance.SelectedIndexChanged += new EventHandler( this.cbNMEA2000Instance_SelectedIndexChanged );
			// 
			// cbMBName
			// 
			this.cbMBName.AutoCompleteCustomSource.AddRange( new string[] { "n1", "n2", "n3", "n4", "n5",
				"n6" } );
			this.cbMBName.AutoCompleteMode = AutoCompleteMode.Append;
			this.cbMBName.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.cbMBName.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.cbMBName.FormattingEnabled = true;
			this.cbMBName.Items.AddRange( new object[] { "n1", "n2", "n3", "n4", "n5", "n6" } );
			this.cbMBName.Location = new Point( 12, 100 );
			this.cbMBName.Name = "cbMBName";
			this.cbMBName.Size = new Size( 452, 26 );
			this.cbMBName.TabIndex = 0;
			// 
			// lblMBRepeatDataName
			// 
			this.lblMBRepeatDataName.AutoSize = true;
			this.lblMBRepeatDataName.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblMBRepeatDataName.Location = new Point( 12, 82 );
			this.lblMBRepeatDataName.Name = "lblMBRepeatDataName";
			this.lblMBRepeatDataName.Size = new Size( 201, 18 );
			this.lblMBRepeatDataName.TabIndex = 115;
			this.lblMBRepeatDataName.Text = "Name to Appear on MasterBus:";
			// 
			// cbSelectedChannel
			// 
			this.cbSelectedChannel.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.cbSelectedChannel.Location = new Point( 344, 38 );
			this.cbSelectedChannel.Name = "cbSelectedChannel";
			this.cbSelectedChannel.Size = new Size( 120, 26 );
			this.cbSelectedChannel.TabIndex = 117;
			this.cbSelectedChannel.Text = "Motor Output";
			// 
			// lblSelectedChannel
			// 
			this.lblSelectedChannel.AutoSize = true;
			this.lblSelectedChannel.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblSelectedChannel.Location = new Point( 341, 20 );
			this.lblSelectedChannel.Name = "lblSelectedChannel";
			this.lblSelectedChannel.Size = new Size( 94, 18 );
			this.lblSelectedChannel.TabIndex = 119;
			this.lblSelectedChannel.Text = "Repeat Index:";
			// 
			// lblMBIModule
			// 
			this.lblMBIModule.AutoSize = true;
			this.lblMBIModule.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblMBIModule.Location = new Point( 12, 20 );
			this.lblMBIModule.Name = "lblMBIModule";
			this.lblMBIModule.Size = new Size( 137, 18 );
			this.lblMBIModule.TabIndex = 118;
			this.lblMBIModule.Text = "MasterBus Interface:";
			// 
			// cbMBIModules
			// 
			this.cbMBIModules.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.cbMBIModules.FormattingEnabled = true;
			this.cbMBIModules.Location = new Point( 12, 38 );
			this.cbMBIModules.MaxLength = 32;
			this.cbMBIModules.Name = "cbMBIModules";
			this.cbMBIModules.Size = new Size( 323, 26 );
			this.cbMBIModules.TabIndex = 116;
			this.cbMBIModules.Text = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
			this.cbMBIModules.SelectedIndexChanged += new EventHandler( this.cbMBIModules_SelectedIndexChanged );
			// 
			// frmMBRepeatData
			// 
			this.AutoScaleDimensions = new SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size( 481, 379 );
			this.Controls.Add( this.lblSecondaryInstanceField );
			this.Controls.Add( this.lblInstanceHeading );
			this.Controls.Add( this.cbSelectedChannel );
			this.Controls.Add( this.lblSelectedChannel );
			this.Controls.Add( this.lblMBIModule );
			this.Controls.Add( this.cbMBIModules );
			this.Controls.Add( this.cbMBName );
			this.Controls.Add( this.lblMBRepeatDataName );
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.btnOk );
			this.Controls.Add( this.cbSecondaryInstanceField );
			this.Controls.Add( this.cbNMEA2000Instance );
			this.Controls.Add( this.cbNMEA2000DataType );
			this.Controls.Add( this.lblDataTypeHeading );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ( (Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.Name = "frmMBRepeatData";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "MasterBus Data Repeat Configuration:";
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion

		private void btnOk_Click( object sender, EventArgs e )
		{
			string nameText;

			nameText = null;
			// An empty name leads to a suggested name. If the instance text contains a dash, the
			// suggestion is the text starting two characters after the dash. Otherwise it is built
			// from the type, so AC with instance "n1" and secondary "n2" gives "AC n1 Line n2".
			if( cbMBName.Text.Length == 0 )
			{
				if( cbNMEA2000Instance.Text.Contains( "-" ) )
					nameText = cbNMEA2000Instance.Text.Substring( cbNMEA2000Instance.Text.IndexOf( "-" ) + 2 );
				else
				{
					switch( cbNMEA2000DataType.SelectedIndex )
					{
					case NMEA2000DataTypes.AC:
						nameText = "AC " + cbNMEA2000Instance.Text + " Line " + cbSecondaryInstanceField.Text;
						break;
					case NMEA2000DataTypes.DC:
						nameText = "DC " + cbSecondaryInstanceField.Text + " " + cbNMEA2000Instance.Text;
						break;
					case NMEA2000DataTypes.FlUID:
						nameText = cbSecondaryInstanceField.Text + " " + cbNMEA2000Instance.Text;
						break;
					}
				}
				DialogResult answer;
				answer = frmDialog.ShowDialogForm( this, "No Name Entered for Repeated Data.\n\nClick OK to use:     '" + nameText + "'            ", "Whoops!...", MessageBoxButtons.OKCancel );
				if( answer == DialogResult.OK )
					cbMBName.Text = nameText;
				else
				{
					// Declining the suggestion leaves the dialog open with focus on the name, so
					// the user can type one.
					cbMBName.Focus();
					return;
				}
			}
			// Setting DialogResult closes the modal form and makes ShowDialog in
			// ModifyMBRepeatDataConfig return OK.
			DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click( object sender, EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
		}

		private void cbNMEA2000Instance_SelectedIndexChanged( object sender, EventArgs e )
		{
			if( cbNMEA2000Instance.SelectedIndex >= 0 )
			{
				// When the chosen instance has a preconfigured secondary instance within the item
				// range, that value is selected and the field is locked. Otherwise the field is
				// unlocked and keeps its current selection.
				if( cbNMEA2000Instance.SelectedIndex < m_PreConfiguredSecondaryInstances.Count &&
					m_PreConfiguredSecondaryInstances[ cbNMEA2000Instance.SelectedIndex ] < cbSecondaryInstanceField.Items.Count )
				{
					cbSecondaryInstanceField.SelectedIndex = m_PreConfiguredSecondaryInstances[ cbNMEA2000Instance.SelectedIndex ];
					lblSecondaryInstanceField.Enabled = false;
					cbSecondaryInstanceField.Enabled = false;
				}
				else
				{
					lblSecondaryInstanceField.Enabled = true;
					cbSecondaryInstanceField.Enabled = true;
				}
			}
		}

		private void cbNMEA2000DataType_SelectedIndexChanged( object sender, EventArgs e )
		{
			SetN2kInstances();
			// Focused is true only when the user changes the type, so only then are the instance
			// and secondary instance reset. Programmatic changes during loading leave the loaded
			// selections alone.
			if( cbNMEA2000DataType.Focused )
			{
				cbNMEA2000Instance.SelectedIndex = 0;
				if( cbNMEA2000Instance.SelectedIndex < m_PreConfiguredSecondaryInstances.Count &&
					m_PreConfiguredSecondaryInstances[ cbNMEA2000Instance.SelectedIndex ] < cbSecondaryInstanceField.Items.Count )
				{
					cbSecondaryInstanceField.SelectedIndex = m_PreConfiguredSecondaryInstances[ cbNMEA2000Instance.SelectedIndex ];
				}
				else
				{
					cbSecondaryInstanceField.SelectedIndex = 0;
				}
			}
		}

		private void cbMBIModules_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Only a change made by the user refreshes the channels. The loading code calls
			// SetAvailableChannels itself after choosing the interface.
			if( cbMBIModules.Focused )
				SetAvailableChannels();
		}
	}
}
