/*
 * Shows a modal dialog that edits an awning configuration record the caller passes in by pointer.
 * Edit stores the pointer, fills the controls through UpdateFromConfig, shows the dialog, and
 * writes the controls back through UpdateToConfig only when the dialog returns OK. Every circuit
 * and status-input combo box shares one SelectedIndexChanged handler. That handler re-runs
 * UpdateOkButtonEnable, so OK stays disabled until four distinct circuits and three distinct
 * status signals are chosen. The pointer and lookup lists are form state shared by these steps and
 * are dropped on dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BeldaNo.WQROSConfig;

namespace BeldaNo
{
	public partial class frmZipdeeAwningConfig : Form
	{
		/// <summary>
		/// Four circuit pickers, indexed 0 to 3 in step with m_CircuitIds.
		/// </summary>
		private ComboBox[]                                    m_CircuitComboBoxes;
		/// <summary>
		/// One id list per circuit picker, parallel to that picker's items, so
		/// m_CircuitIds[i][SelectedIndex] gives the chosen circuit id.
		/// </summary>
		private List<List<UInt16>>                            m_CircuitIds;
		/// <summary>
		/// Shared by all three status pickers: a picker's SelectedIndex indexes this list, and two
		/// pickers clash when their entries compare equal.
		/// </summary>
		private List<tWQROSLogicBlockInputSignalDescription>  m_LogicBlockInputSignals;
		/// <summary>
		/// Caller-owned record, set by Edit and written through only after OK.
		/// </summary>
		private unsafe tZipdeeAwning*                         m_ZipdeeAwningConfig;
		private HashSet<String>                               m_AvailableInstances;

		/// <summary>
		/// Returns true only when a non-null record was given and the user closed the dialog with
		/// OK; on Cancel the record is left unwritten.
		/// </summary>
		public unsafe Boolean Edit( IWin32Window owner, tZipdeeAwning* zipdeeAwning )
		{
			Boolean success;

			if ( zipdeeAwning == null )
			{
				frmDialog.ShowDialogForm( this, "Error: 'Edit' Called with 'zipdeeAwning == nullptr' !!", "Whoops!...", MessageBoxButtons.OK );
				success = false;
			}
			else
			{
				// The pointer must be stored before UpdateFromConfig and UpdateToConfig, which
				// both work through it.
				m_ZipdeeAwningConfig = zipdeeAwning;
				UpdateFromConfig();
				if ( ShowDialog( owner ) == DialogResult.OK )
				{
					UpdateToConfig();
					success = true;
				}
				else
				{
					success = false;
				}
			}

			return ( success );
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose( Boolean disposing )
		{
			// Clearing the fields means the form no longer refers to the caller's record after
			// disposal; the finally block still runs base.Dispose if components.Dispose throws.
			if ( disposing )
			{
				try
				{
					if ( components != null )
					{
						components.Dispose();
					}

					m_LogicBlockInputSignals = null;
					m_ZipdeeAwningConfig     = null;
					m_CircuitIds             = null;
					m_AvailableInstances     = null;
				}
				finally
				{
					base.Dispose( disposing );
				}
			}
			else
			{
				base.Dispose( disposing );
			}
		}

		/// <summary>
		/// Enables OK only when all four circuits and all three status signals are valid and
		/// distinct. It also swaps the two note labels between their headings and the warning text.
		/// </summary>
		private unsafe void UpdateOkButtonEnable()
		{
			Boolean enableOk          = true;
			Boolean duplicateSignals  = false;
			Boolean duplicateCircuits = false;
			Int32   i;
			Int32   j;

			// Breaking out early leaves i below 4, which marks the circuits invalid. For example,
			// if pickers 0 and 2 both map to id 5, then at i = 0 the inner loop stops at j = 2, so
			// i stays 0.
			for ( i = 0; i < 4; i++ )
			{
				if ( !( m_CircuitComboBoxes[i].Items.Count > 0 &&
					    m_CircuitComboBoxes[i].SelectedIndex >= 0 &&
					    m_CircuitComboBoxes[i].SelectedIndex < m_CircuitComboBoxes[i].Items.Count ) )
				{
					break;
				}

				// A selection whose id is 0xffff is rejected like an empty one.
				if ( m_CircuitIds[i][m_CircuitComboBoxes[i].SelectedIndex] == 0xffff )
				{
					break;
				}

				for ( j = 0; j < 4; j++ )
				{
					if ( i != j )
					{
						if ( m_CircuitComboBoxes[j].Items.Count > 0 &&
							 m_CircuitComboBoxes[j].SelectedIndex >= 0 &&
							 m_CircuitComboBoxes[j].SelectedIndex < m_CircuitComboBoxes[j].Items.Count &&
							 m_CircuitIds[i][m_CircuitComboBoxes[i].SelectedIndex] == m_CircuitIds[j][m_CircuitComboBoxes[j].SelectedIndex] )
						{
							break;
						}
					}
				}

				// A j below 4 means the inner loop found another picker with the same id.
				if ( j < 4 )
				{
					break;
				}
			}

			if ( i < 4 )
			{
				duplicateCircuits = true;
				enableOk          = false;
			}

			// A status picker with no selection also sets duplicateSignals. Another picker is
			// compared only when its index is at least 0 and within the signal list, so an
			// unselected one (-1) is skipped.
			if ( !( cbStatusInput1.Items.Count > 0 &&
				    cbStatusInput1.SelectedIndex >= 0 &&
				    cbStatusInput1.SelectedIndex < cbStatusInput1.Items.Count ) )
			{
				duplicateSignals = true;
				enableOk         = false;
			}
			else
			{
				if ( cbStatusInput2.SelectedIndex >= 0 &&
					 (UInt32)cbStatusInput2.SelectedIndex < m_LogicBlockInputSignals.Count &&
					 m_LogicBlockInputSignals[cbStatusInput1.SelectedIndex] == m_LogicBlockInputSignals[cbStatusInput2.SelectedIndex] )
				{
					duplicateSignals = true;
					enableOk         = false;
				}

				if ( cbStatusInput3.SelectedIndex >= 0 &&
					 (UInt32)cbStatusInput3.SelectedIndex < m_LogicBlockInputSignals.Count &&
					 m_LogicBlockInputSignals[cbStatusInput1.SelectedIndex] == m_LogicBlockInputSignals[cbStatusInput3.SelectedIndex] )
				{
					duplicateSignals = true;
					enableOk         = false;
				}
			}

			if ( !( cbStatusInput2.Items.Count > 0 &&
				    cbStatusInput2.SelectedIndex >= 0 &&
				    cbStatusInput2.SelectedIndex < cbStatusInput2.Items.Count ) )
			{
				duplicateSignals = true;
				enableOk         = false;
			}
			else
			{
				if ( cbStatusInput1.SelectedIndex >= 0 &&
					 (UInt32)cbStatusInput1.SelectedIndex < m_LogicBlockInputSignals.Count &&
					 m_LogicBlockInputSignals[cbStatusInput2.SelectedIndex] == m_LogicBlockInputSignals[cbStatusInput1.SelectedIndex] )
				{
					duplicateSignals = true;
					enableOk         = false;
				}

				if ( cbStatusInput3.SelectedIndex >= 0 &&
					 (UInt32)cbStatusInput3.SelectedIndex < m_LogicBlockInputSignals.Count &&
					 m_LogicBlockInputSignals[cbStatusInput2.SelectedIndex] == m_LogicBlockInputSignals[cbStatusInput3.SelectedIndex] )
				{
					duplicateSignals = true;
					enableOk         = false;
				}
			}

			if ( !( cbStatusInput3.Items.Count > 0 &&
				    cbStatusInput3.SelectedIndex >= 0 &&
				    cbStatusInput3.SelectedIndex < cbStatusInput3.Items.Count ) )
			{
				duplicateSignals = true;
				enableOk         = false;
			}
			else
			{
				if ( cbStatusInput1.SelectedIndex >= 0 &&
					 (UInt32)cbStatusInput1.SelectedIndex < m_LogicBlockInputSignals.Count &&
					 m_LogicBlockInputSignals[cbStatusInput3.SelectedIndex] == m_LogicBlockInputSignals[cbStatusInput1.SelectedIndex] )
				{
					duplicateSignals = true;
					enableOk         = false;
				}

				if ( cbStatusInput2.SelectedIndex >= 0 &&
					 (UInt32)cbStatusInput2.SelectedIndex < m_LogicBlockInputSignals.Count &&
					 m_LogicBlockInputSignals[cbStatusInput3.SelectedIndex] == m_LogicBlockInputSignals[cbStatusInput2.SelectedIndex] )
				{
					duplicateSignals = true;
					enableOk         = false;
				}
			}

			// Runs after all checks, so any single failure keeps OK disabled.
			btnOk.Enabled = enableOk;

			if ( duplicateCircuits )
			{
				lblNoteCircuit.Text = "1) Select a different Circuit for each of the below:";
			}
			else
			{
				lblNoteCircuit.Text = "Control Circuits:";
			}

			if ( duplicateSignals )
			{
				lblNoteSignal.Text = "2) Select a different Signal Input for each of the below:";
			}
			else
			{
				lblNoteSignal.Text = "Status Inputs:";
			}
		}

		/// <summary>
		/// Builds and lays out the controls. The note labels start with their warning text, and
		/// cbName accepts at most 32 characters.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager( typeof ( frmZipdeeAwningConfig ) );

			btnOk                     = new Button();
			btnCancel                 = new Button();
			cbName                    = new ComboBox();
			lblName                   = new Label();
			lblAwningOpenCircuit      = new Label();
			lblTiltRightCircuit       = new Label();
			lblTiltLeftCircuit        = new Label();
			lblAwningCloseCircuit     = new Label();
			cbAwningOpenCircuit       = new ComboBox();
			cbAwningCloseCircuit      = new ComboBox();
			cbTiltLeftCircuit         = new ComboBox();
			cbTiltRightCircuit        = new ComboBox();
			cbStatusInput1            = new ComboBox();
			lblStatusInput1           = new Label();
			cbStatusInput2            = new ComboBox();
			lblStatusInput2           = new Label();
			cbStatusInput3            = new ComboBox();
			lblStatusInput3           = new Label();
			cbInstance                = new ComboBox();
			lblInstance               = new Label();
			lblNoteCircuit            = new Label();
			lblNoteSignal             = new Label();
			cbTiltRightOnOff          = new ComboBox();
			lblTiltRightOnOff         = new Label();
			cbOpenOnOff               = new ComboBox();
			lblOpenOnOff              = new Label();
			cbCloseOnOff              = new ComboBox();
			lblCloseOnOff             = new Label();
			cbTiltLeftOnOff           = new ComboBox();
			lblTiltLeftOnOff          = new Label();
			SuspendLayout();
			// 
			// btnOk
			// 
			btnOk.Anchor   = ( (AnchorStyles)( AnchorStyles.Bottom | AnchorStyles.Right ) );
			btnOk.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			btnOk.Location = new System.Drawing.Point( 206, 577 );
			btnOk.Name     = "btnOk";
			btnOk.Size     = new System.Drawing.Size( 85, 26 );
			btnOk.TabIndex = 36;
			btnOk.Text     = "OK";
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click                  += new EventHandler( btnOk_Click );
			// 
			// btnCancel
			// 
			btnCancel.Anchor   = ( (AnchorStyles)( AnchorStyles.Bottom | AnchorStyles.Right ) );
			btnCancel.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			btnCancel.Location = new System.Drawing.Point( 307, 577 );
			btnCancel.Name     = "btnCancel";
			btnCancel.Size     = new System.Drawing.Size( 85, 26 );
			btnCancel.TabIndex = 37;
			btnCancel.Text     = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click                  += new EventHandler( btnCancel_Click );
			// 
			// cbName
			// 
			cbName.AutoCompleteCustomSource.AddRange( new String[]
				                                          {
					                                          "n1",
					                                          "n2",
					                                          "n3",
					                                          "n4",
					                                          "n5",
					                                          "n6"
				                                          } );
			cbName.AutoCompleteMode = AutoCompleteMode.Suggest;
			cbName.AutoCompleteSource = AutoCompleteSource.CustomSource;
			cbName.Font               = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbName.FormattingEnabled = true;
			cbName.Items.AddRange( new Object[]
				                       {
					                       "n1",
					                       "n2",
					                       "n3",
					                       "n4",
					                       "n5",
					                       "n6"
				                       } );
			cbName.Location = new System.Drawing.Point( 14, 32 );
			cbName.MaxLength = 32;
			cbName.Name      = "cbName";
			cbName.Size      = new System.Drawing.Size( 378, 26 );
			cbName.TabIndex  = 35;
			// 
			// lblName
			// 
			lblName.AutoSize = true;
			lblName.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblName.Location = new System.Drawing.Point( 14, 14 );
			lblName.Name     = "lblName";
			lblName.Size     = new System.Drawing.Size( 49, 18 );
			lblName.TabIndex = 38;
			lblName.Text     = "Name:";
			// 
			// lblAwningOpenCircuit
			// 
			lblAwningOpenCircuit.AutoSize = true;
			lblAwningOpenCircuit.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblAwningOpenCircuit.Location = new System.Drawing.Point( 11, 226 );
			lblAwningOpenCircuit.Name     = "lblAwningOpenCircuit";
			lblAwningOpenCircuit.Size     = new System.Drawing.Size( 89, 18 );
			lblAwningOpenCircuit.TabIndex = 187;
			lblAwningOpenCircuit.Text     = "Open Circuit:";
			// 
			// lblTiltRightCircuit
			// 
			lblTiltRightCircuit.AutoSize = true;
			lblTiltRightCircuit.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblTiltRightCircuit.Location = new System.Drawing.Point( 13, 347 );
			lblTiltRightCircuit.Name     = "lblTiltRightCircuit";
			lblTiltRightCircuit.Size     = new System.Drawing.Size( 110, 18 );
			lblTiltRightCircuit.TabIndex = 189;
			lblTiltRightCircuit.Text     = "Tilt Right Circuit:";
			// 
			// lblTiltLeftCircuit
			// 
			lblTiltLeftCircuit.AutoSize = true;
			lblTiltLeftCircuit.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblTiltLeftCircuit.Location = new System.Drawing.Point( 11, 286 );
			lblTiltLeftCircuit.Name     = "lblTiltLeftCircuit";
			lblTiltLeftCircuit.Size     = new System.Drawing.Size( 102, 18 );
			lblTiltLeftCircuit.TabIndex = 191;
			lblTiltLeftCircuit.Text     = "Tilt Left Circuit:";
			// 
			// lblAwningCloseCircuit
			// 
			lblAwningCloseCircuit.AutoSize = true;
			lblAwningCloseCircuit.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblAwningCloseCircuit.Location = new System.Drawing.Point( 13, 166 );
			lblAwningCloseCircuit.Name     = "lblAwningCloseCircuit";
			lblAwningCloseCircuit.Size     = new System.Drawing.Size( 89, 18 );
			lblAwningCloseCircuit.TabIndex = 193;
			lblAwningCloseCircuit.Text     = "Close Circuit:";
			// 
			// cbAwningOpenCircuit
			// 
			cbAwningOpenCircuit.AutoCompleteCustomSource.AddRange( new String[]
				                                                       {
					                                                       "n1",
					                                                       "n2",
					                                                       "n3",
					                                                       "n4",
					                                                       "n5",
					                                                       "n6"
				                                                       } );
			cbAwningOpenCircuit.AutoCompleteSource = AutoCompleteSource.CustomSource;
			cbAwningOpenCircuit.DropDownStyle      = ComboBoxStyle.DropDownList;
			cbAwningOpenCircuit.Font               = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbAwningOpenCircuit.FormattingEnabled = true;
			cbAwningOpenCircuit.Items.AddRange( new Object[]
				                                    {
					                                    "n1",
					                                    "n2",
					                                    "n3",
					                                    "n4",
					                                    "n5",
					                                    "n6"
				                                    } );
			cbAwningOpenCircuit.Location = new System.Drawing.Point( 14, 247 );
			cbAwningOpenCircuit.Name     = "cbAwningOpenCircuit";
			cbAwningOpenCircuit.Size     = new System.Drawing.Size( 186, 26 );
			cbAwningOpenCircuit.TabIndex = 197;
			cbAwningOpenCircuit.SelectedIndexChanged += new EventHandler( cbAwningCloseCircuit_SelectedIndexChanged );
			// 
			// cbAwningCloseCircuit
			// 
			cbAwningCloseCircuit.AutoCompleteCustomSource.AddRange( new String[]
				                                                        {
					                                                        "n1",
					                                                        "n2",
					                                                        "n3",
					                                                        "n4",
					                                                        "n5",
					                                                        "n6"
				                                                        } );
			cbAwningCloseCircuit.AutoCompleteSource = AutoCompleteSource.CustomSource;
			cbAwningCloseCircuit.DropDownStyle      = ComboBoxStyle.DropDownList;
			cbAwningCloseCircuit.Font               = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbAwningCloseCircuit.FormattingEnabled = true;
			cbAwningCloseCircuit.Items.AddRange( new Object[]
				                                     {
					                                     "n1",
					                                     "n2",
					                                     "n3",
					                                     "n4",
					                                     "n5",
					                                     "n6"
				                                     } );
			cbAwningCloseCircuit.Location = new System.Drawing.Point( 14, 187 );
			cbAwningCloseCircuit.Name     = "cbAwningCloseCircuit";
			cbAwningCloseCircuit.Size     = new System.Drawing.Size( 186, 26 );
			cbAwningCloseCircuit.TabIndex = 198;
			cbAwningCloseCircuit.SelectedIndexChanged += new EventHandler( cbAwningCloseCircuit_SelectedIndexChanged );
			// 
			// cbTiltLeftCircuit
			// 
			cbTiltLeftCircuit.AutoCompleteCustomSource.AddRange( new String[]
				                                                     {
					                                                     "n1",
					                                                     "n2",
					                                                     "n3",
					                                                     "n4",
					                                                     "n5",
					                                                     "n6"
				                                                     } );
			cbTiltLeftCircuit.AutoCompleteSource = AutoCompleteSource.CustomSource;
			cbTiltLeftCircuit.DropDownStyle      = ComboBoxStyle.DropDownList;
			cbTiltLeftCircuit.Font               = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbTiltLeftCircuit.FormattingEnabled = true;
			cbTiltLeftCircuit.Items.AddRange( new Object[]
				                                  {
					                                  "n1",
					                                  "n2",
					                                  "n3",
					                                  "n4",
					                                  "n5",
					                                  "n6"
				                                  } );
			cbTiltLeftCircuit.Location = new System.Drawing.Point( 14, 307 );
			cbTiltLeftCircuit.Name     = "cbTiltLeftCircuit";
			cbTiltLeftCircuit.Size     = new System.Drawing.Size( 186, 26 );
			cbTiltLeftCircuit.TabIndex = 199;
			cbTiltLeftCircuit.SelectedIndexChanged += new EventHandler( cbAwningCloseCircuit_SelectedIndexChanged );
			// 
			// cbTiltRightCircuit
			// 
			cbTiltRightCircuit.AutoCompleteCustomSource.AddRange( new String[]
				                                                      {
					                                                      "n1",
					                                                      "n2",
					                                                      "n3",
					                                                      "n4",
					                                                      "n5",
					                                                      "n6"
				                                                      } );
			cbTiltRightCircuit.AutoCompleteSource = AutoCompleteSource.CustomSource;
			cbTiltRightCircuit.DropDownStyle      = ComboBoxStyle.DropDownList;
			cbTiltRightCircuit.Font               = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbTiltRightCircuit.FormattingEnabled = true;
			cbTiltRightCircuit.Items.AddRange( new Object[]
				                                   {
					                                   "n1",
					                                   "n2",
					                                   "n3",
					                                   "n4",
					                                   "n5",
					                                   "n6"
				                                   } );
			cbTiltRightCircuit.Location = new System.Drawing.Point( 14, 368 );
			cbTiltRightCircuit.Name     = "cbTiltRightCircuit";
			cbTiltRightCircuit.Size     = new System.Drawing.Size( 186, 26 );
			cbTiltRightCircuit.TabIndex = 200;
			cbTiltRightCircuit.SelectedIndexChanged += new EventHandler( cbAwningCloseCircuit_SelectedIndexChanged );
			// 
			// cbStatusInput1
			// 
			cbStatusInput1.AutoCompleteCustomSource.AddRange( new String[]
				                                                  {
					                                                  "n1",
					                                                  "n2",
					                                                  "n3",
					                                                  "n4",
					                                                  "n5",
					                                                  "n6"
				                                                  } );
			cbStatusInput1.AutoCompleteSource = AutoCompleteSource.CustomSource;
			cbStatusInput1.DropDownStyle      = ComboBoxStyle.DropDownList;
			cbStatusInput1.Font               = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbStatusInput1.FormattingEnabled = true;
			cbStatusInput1.Items.AddRange( new Object[]
				                               {
					                               "n1",
					                               "n2",
					                               "n3",
					                               "n4",
					                               "n5",
					                               "n6"
				                               } );
			cbStatusInput1.Location = new System.Drawing.Point( 14, 470 );
			cbStatusInput1.Name     = "cbStatusInput1";
			cbStatusInput1.Size     = new System.Drawing.Size( 186, 26 );
			cbStatusInput1.TabIndex = 202;
			cbStatusInput1.SelectedIndexChanged += new EventHandler( cbAwningCloseCircuit_SelectedIndexChanged );
			// 
			// lblStatusInput1
			// 
			lblStatusInput1.AutoSize = true;
			lblStatusInput1.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblStatusInput1.Location = new System.Drawing.Point( 11, 449 );
			lblStatusInput1.Name     = "lblStatusInput1";
			lblStatusInput1.Size     = new System.Drawing.Size( 96, 18 );
			lblStatusInput1.TabIndex = 201;
			lblStatusInput1.Text     = "Status Input 1:";
			// 
			// cbStatusInput2
			// 
			cbStatusInput2.AutoCompleteCustomSource.AddRange( new String[]
				                                                  {
					                                                  "n1",
					                                                  "n2",
					                                                  "n3",
					                                                  "n4",
					                                                  "n5",
					                                                  "n6"
				                                                  } );
			cbStatusInput2.AutoCompleteSource = AutoCompleteSource.CustomSource;
			cbStatusInput2.DropDownStyle      = ComboBoxStyle.DropDownList;
			cbStatusInput2.Font               = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbStatusInput2.FormattingEnabled = true;
			cbStatusInput2.Items.AddRange( new Object[]
				                               {
					                               "n1",
					                               "n2",
					                               "n3",
					                               "n4",
					                               "n5",
					                               "n6"
				                               } );
			cbStatusInput2.Location = new System.Drawing.Point( 206, 470 );
			cbStatusInput2.Name     = "cbStatusInput2";
			cbStatusInput2.Size     = new System.Drawing.Size( 186, 26 );
			cbStatusInput2.TabIndex = 204;
			cbStatusInput2.SelectedIndexChanged += new EventHandler( cbAwningCloseCircuit_SelectedIndexChanged );
			// 
			// lblStatusInput2
			// 
			lblStatusInput2.AutoSize = true;
			lblStatusInput2.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblStatusInput2.Location = new System.Drawing.Point( 203, 449 );
			lblStatusInput2.Name     = "lblStatusInput2";
			lblStatusInput2.Size     = new System.Drawing.Size( 96, 18 );
			lblStatusInput2.TabIndex = 203;
			lblStatusInput2.Text     = "Status Input 2:";
			// 
			// cbStatusInput3
			// 
			cbStatusInput3.AutoCompleteCustomSource.AddRange( new String[]
				                                                  {
					                                                  "n1",
					                                                  "n2",
					                                                  "n3",
					                                                  "n4",
					                                                  "n5",
					                                                  "n6"
				                                                  } );
			cbStatusInput3.AutoCompleteSource = AutoCompleteSource.CustomSource;
			cbStatusInput3.DropDownStyle      = ComboBoxStyle.DropDownList;
			cbStatusInput3.Font               = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbStatusInput3.FormattingEnabled = true;
			cbStatusInput3.Items.AddRange( new Object[]
				                               {
					                               "n1",
					                               "n2",
					                               "n3",
					                               "n4",
					                               "n5",
					                               "n6"
				                               } );
			cbStatusInput3.Location = new System.Drawing.Point( 14, 525 );
			cbStatusInput3.Name     = "cbStatusInput3";
			cbStatusInput3.Size     = new System.Drawing.Size( 186, 26 );
			cbStatusInput3.TabIndex = 206;
			cbStatusInput3.SelectedIndexChanged += new EventHandler( cbAwningCloseCircuit_SelectedIndexChanged );
			// 
			// lblStatusInput3
			// 
			lblStatusInput3.AutoSize = true;
			lblStatusInput3.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblStatusInput3.Location = new System.Drawing.Point( 11, 504 );
			lblStatusInput3.Name     = "lblStatusInput3";
			lblStatusInput3.Size     = new System.Drawing.Size( 96, 18 );
			lblStatusInput3.TabIndex = 205;
			lblStatusInput3.Text     = "Status Input 3:";
			// 
			// cbInstance
			// 
			cbInstance.DropDownStyle = ComboBoxStyle.DropDownList;
			cbInstance.Font          = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbInstance.Location      = new System.Drawing.Point( 14, 92 );
			cbInstance.Name          = "cbInstance";
			cbInstance.Size          = new System.Drawing.Size( 186, 26 );
			cbInstance.TabIndex      = 207;
			// 
			// lblInstance
			// 
			lblInstance.AutoSize = true;
			lblInstance.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblInstance.Location = new System.Drawing.Point( 11, 71 );
			lblInstance.Name     = "lblInstance";
			lblInstance.Size     = new System.Drawing.Size( 114, 18 );
			lblInstance.TabIndex = 208;
			lblInstance.Text     = "Awning Instance:";
			// 
			// lblNoteCircuit
			// 
			lblNoteCircuit.AutoSize = true;
			lblNoteCircuit.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblNoteCircuit.Location = new System.Drawing.Point( 13, 144 );
			lblNoteCircuit.Name     = "lblNoteCircuit";
			lblNoteCircuit.Size     = new System.Drawing.Size( 380, 18 );
			lblNoteCircuit.TabIndex = 209;
			lblNoteCircuit.Text     = "1) Select a different Circuit for each of the below:";
			// 
			// lblNoteSignal
			// 
			lblNoteSignal.AutoSize = true;
			lblNoteSignal.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblNoteSignal.Location = new System.Drawing.Point( 11, 423 );
			lblNoteSignal.Name     = "lblNoteSignal";
			lblNoteSignal.Size     = new System.Drawing.Size( 344, 18 );
			lblNoteSignal.TabIndex = 210;
			lblNoteSignal.Text     = "2) Select a different Signal Input for each of the below:";
			// 
			// cbTiltRightOnOff
			// 
			cbTiltRightOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
			cbTiltRightOnOff.Font          = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbTiltRightOnOff.Items.AddRange( new Object[]
				                                 {
					                                 "On",
					                                 "On/Off"
				                                 } );
			cbTiltRightOnOff.Location = new System.Drawing.Point( 206, 368 );
			cbTiltRightOnOff.Name     = "cbTiltRightOnOff";
			cbTiltRightOnOff.Size     = new System.Drawing.Size( 186, 26 );
			cbTiltRightOnOff.TabIndex = 218;
			// 
			// lblTiltRightOnOff
			// 
			lblTiltRightOnOff.AutoSize = true;
			lblTiltRightOnOff.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblTiltRightOnOff.Location = new System.Drawing.Point( 203, 347 );
			lblTiltRightOnOff.Name     = "lblTiltRightOnOff";
			lblTiltRightOnOff.Size     = new System.Drawing.Size( 111, 18 );
			lblTiltRightOnOff.TabIndex = 219;
			lblTiltRightOnOff.Text     = "Button Function:";
			// 
			// cbOpenOnOff
			// 
			cbOpenOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
			cbOpenOnOff.Font          = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbOpenOnOff.Items.AddRange( new Object[]
				                            {
					                            "On",
					                            "On/Off"
				                            } );
			cbOpenOnOff.Location = new System.Drawing.Point( 206, 247 );
			cbOpenOnOff.Name     = "cbOpenOnOff";
			cbOpenOnOff.Size     = new System.Drawing.Size( 186, 26 );
			cbOpenOnOff.TabIndex = 220;
			// 
			// lblOpenOnOff
			// 
			lblOpenOnOff.AutoSize = true;
			lblOpenOnOff.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblOpenOnOff.Location = new System.Drawing.Point( 203, 226 );
			lblOpenOnOff.Name     = "lblOpenOnOff";
			lblOpenOnOff.Size     = new System.Drawing.Size( 111, 18 );
			lblOpenOnOff.TabIndex = 221;
			lblOpenOnOff.Text     = "Button Function:";
			// 
			// cbCloseOnOff
			// 
			cbCloseOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
			cbCloseOnOff.Font          = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbCloseOnOff.Items.AddRange( new Object[]
				                             {
					                             "On",
					                             "On/Off"
				                             } );
			cbCloseOnOff.Location = new System.Drawing.Point( 206, 187 );
			cbCloseOnOff.Name     = "cbCloseOnOff";
			cbCloseOnOff.Size     = new System.Drawing.Size( 186, 26 );
			cbCloseOnOff.TabIndex = 222;
			// 
			// lblCloseOnOff
			// 
			lblCloseOnOff.AutoSize = true;
			lblCloseOnOff.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblCloseOnOff.Location = new System.Drawing.Point( 203, 166 );
			lblCloseOnOff.Name     = "lblCloseOnOff";
			lblCloseOnOff.Size     = new System.Drawing.Size( 111, 18 );
			lblCloseOnOff.TabIndex = 223;
			lblCloseOnOff.Text     = "Button Function:";
			// 
			// cbTiltLeftOnOff
			// 
			cbTiltLeftOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
			cbTiltLeftOnOff.Font          = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			cbTiltLeftOnOff.Items.AddRange( new Object[]
				                                {
					                                "On",
					                                "On/Off"
				                                } );
			cbTiltLeftOnOff.Location = new System.Drawing.Point( 206, 307 );
			cbTiltLeftOnOff.Name     = "cbTiltLeftOnOff";
			cbTiltLeftOnOff.Size     = new System.Drawing.Size( 186, 26 );
			cbTiltLeftOnOff.TabIndex = 224;
			// 
			// lblTiltLeftOnOff
			// 
			lblTiltLeftOnOff.AutoSize = true;
			lblTiltLeftOnOff.Font     = new System.Drawing.Font( "Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
			lblTiltLeftOnOff.Location = new System.Drawing.Point( 203, 286 );
			lblTiltLeftOnOff.Name     = "lblTiltLeftOnOff";
			lblTiltLeftOnOff.Size     = new System.Drawing.Size( 111, 18 );
			lblTiltLeftOnOff.TabIndex = 225;
			lblTiltLeftOnOff.Text     = "Button Function:";
			// 
			// frmZipdeeAwningConfig
			// 
			AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			AutoScaleMode       = AutoScaleMode.Font;
			ClientSize          = new System.Drawing.Size( 408, 615 );
			Controls.Add( cbTiltLeftOnOff );
			Controls.Add( lblTiltLeftOnOff );
			Controls.Add( cbCloseOnOff );
			Controls.Add( lblCloseOnOff );
			Controls.Add( cbOpenOnOff );
			Controls.Add( lblOpenOnOff );
			Controls.Add( cbTiltRightOnOff );
			Controls.Add( lblTiltRightOnOff );
			Controls.Add( lblNoteSignal );
			Controls.Add( lblNoteCircuit );
			Controls.Add( cbInstance );
			Controls.Add( lblInstance );
			Controls.Add( cbStatusInput3 );
			Controls.Add( lblStatusInput3 );
			Controls.Add( cbStatusInput2 );
			Controls.Add( lblStatusInput2 );
			Controls.Add( cbStatusInput1 );
			Controls.Add( lblStatusInput1 );
			Controls.Add( cbTiltRightCircuit );
			Controls.Add( cbTiltLeftCircuit );
			Controls.Add( cbAwningCloseCircuit );
			Controls.Add( cbAwningOpenCircuit );
			Controls.Add( lblAwningCloseCircuit );
			Controls.Add( lblTiltLeftCircuit );
			Controls.Add( lblTiltRightCircuit );
			Controls.Add( lblAwningOpenCircuit );
			Controls.Add( btnOk );
			Controls.Add( btnCancel );
			Controls.Add( cbName );
			Controls.Add( lblName );
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon            = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			Name            = "frmZipdeeAwningConfig";
			ShowInTaskbar   = false;
			SizeGripStyle   = SizeGripStyle.Hide;
			StartPosition   = FormStartPosition.CenterParent;
			Text            = "ZipDee Awning Configuration";
			ResumeLayout( false );
			PerformLayout();
		}

		private void btnCancel_Click( Object sender, EventArgs e )
		{
			// Setting DialogResult closes the modal dialog, and Edit then skips UpdateToConfig.
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// The four circuit pickers and three status pickers all use this handler, so any change
		/// re-validates the whole form.
		/// </summary>
		private void cbAwningCloseCircuit_SelectedIndexChanged( Object sender, EventArgs e )
		{
			UpdateOkButtonEnable();
		}

		private ComboBox cbAwningCloseCircuit;
		private Label    lblAwningCloseCircuit;
		private ComboBox cbAwningOpenCircuit;
		private ComboBox cbCloseOnOff;
		private Label    lblCloseOnOff;
		private ComboBox cbInstance;
		private Label    lblInstance;
		private Label    lblNoteCircuit;
		private Label    lblNoteSignal;
		private ComboBox cbOpenOnOff;
		private Label    lblOpenOnOff;
		private ComboBox cbStatusInput1;
		private ComboBox cbStatusInput2;
		private ComboBox cbStatusInput3;
		private Label    lblStatusInput1;
		private Label    lblStatusInput2;
		private Label    lblStatusInput3;
		private ComboBox cbTiltLeftCircuit;
		private ComboBox cbTiltLeftOnOff;
		private Label    lblTiltLeftCircuit;
		private Label    lblTiltLeftOnOff;
		private ComboBox cbTiltRightCircuit;
		private ComboBox cbTiltRightOnOff;
		private Label    lblTiltRightCircuit;
		private Label    lblTiltRightOnOff;
		private Button   btnCancel;
		private Button   btnOk;
		private ComboBox cbName;
		private Label    lblName;
		private Label    lblAwningOpenCircuit;

		#region "Component Designer"

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion
	}
}
