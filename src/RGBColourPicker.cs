/*
 * Implements a colour picker control: a grid of 23 fixed swatches, a large preview box holding the
 * current selection, and a Custom button that opens a standard colour dialog. The preview's
 * BackColor is the only place the selection is stored, so swatch clicks, the dialog and
 * SetSelectedColor all write it and SelectedColor reads it back. The constructor must run
 * InitializeComponent first, because it then overwrites the swatch colours the designer assigned.
 * SetViewController only stores a native pointer for the owning code.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeldaNo
{
	public class RGBColourPicker : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Raw pointer set by SetViewController and kept as given, with no null check; nothing else
		/// in this class reads it.
		/// </summary>
		protected unsafe RGBLightingViewController* m_VC;
        private System.Windows.Forms.GroupBox gbRGB;
        private System.Windows.Forms.Button btnCustom;
        private System.Windows.Forms.ColorDialog cdColorDialog;
        private System.Windows.Forms.PictureBox pbSelectedColour;
        private System.Windows.Forms.PictureBox pbColour1;
        private System.Windows.Forms.PictureBox pbColour2;
        private System.Windows.Forms.PictureBox pbColour3;
        private System.Windows.Forms.PictureBox pbColour4;
        private System.Windows.Forms.PictureBox pbColour5;
        private System.Windows.Forms.PictureBox pbColour6;
        private System.Windows.Forms.PictureBox pbColour7;
        private System.Windows.Forms.PictureBox pbColour8;
        private System.Windows.Forms.PictureBox pbColour9;
        private System.Windows.Forms.PictureBox pbColour10;
        private System.Windows.Forms.PictureBox pbColour11;
        private System.Windows.Forms.PictureBox pbColour12;
        private System.Windows.Forms.PictureBox pbColour13;
        private System.Windows.Forms.PictureBox pbColour14;
        private System.Windows.Forms.PictureBox pbColour15;
        private System.Windows.Forms.PictureBox pbColour16;
        private System.Windows.Forms.PictureBox pbColour17;
        private System.Windows.Forms.PictureBox pbColour18;
        private System.Windows.Forms.PictureBox pbColour19;
        private System.Windows.Forms.PictureBox pbColour20;
        private System.Windows.Forms.PictureBox pbColour21;
        private System.Windows.Forms.PictureBox pbColour22;
        private System.Windows.Forms.PictureBox pbColour23;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the controls, then gives each swatch its runtime colour, replacing the designer's
		/// values.
		/// </summary>
		public RGBColourPicker()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            Color colour1, colour2, colour3, colour4, colour5, colour6, colour7, colour8, colour9, 
                colour10, colour11, colour12, colour13, colour14, colour15, colour16, colour17, colour18,
                colour19, colour20, colour21, colour22, colour23;

            // Swatches 1 to 19 step around the hue wheel from red through yellow, green, cyan,
            // blue and magenta back toward red; for example, colour2 (255, 64, 0) is a quarter of
            // the way from red to yellow. Swatches 20 to 23 then lighten red toward white. The
            // three-argument FromArgb gives full opacity.
            colour1 = Color.FromArgb(255, 0, 0);
            pbColour1.BackColor = colour1;
            colour2 = Color.FromArgb(255, 64, 0);
            pbColour2.BackColor = colour2;
            colour3 = Color.FromArgb(255, 128, 0);
            pbColour3.BackColor = colour3;
            colour4 = Color.FromArgb(255, 191, 0);
            pbColour4.BackColor = colour4;
            colour5 = Color.FromArgb(255, 255, 0);
            pbColour5.BackColor = colour5;
            colour6 = Color.FromArgb(191, 255, 0);
            pbColour6.BackColor = colour6;
            colour7 = Color.FromArgb(128, 255, 0);
            pbColour7.BackColor = colour7;
            colour8 = Color.FromArgb(0, 255, 0);
            pbColour8.BackColor = colour8;
            colour9 = Color.FromArgb(0, 255, 128);
            pbColour9.BackColor = colour9;
            colour10 = Color.FromArgb(0, 255, 255);
            pbColour10.BackColor = colour10;
            colour11 = Color.FromArgb(0, 191, 255);
            pbColour11.BackColor = colour11;
            colour12 = Color.FromArgb(0, 128, 255);
            pbColour12.BackColor = colour12;
            colour13 = Color.FromArgb(0, 0, 255);
            pbColour13.BackColor = colour13;
            colour14 = Color.FromArgb(128, 0, 255);
            pbColour14.BackColor = colour14;
            colour15 = Color.FromArgb(192, 0, 255);
            pbColour15.BackColor = colour15;
            colour16 = Color.FromArgb(255, 0, 255);
            pbColour16.BackColor = colour16;
            colour17 = Color.FromArgb(255, 0, 192);
            pbColour17.BackColor = colour17;
            colour18 = Color.FromArgb(255, 0, 128);
            pbColour18.BackColor = colour18;
            colour19 = Color.FromArgb(255, 0, 64);
            pbColour19.BackColor = colour19;
            colour20 = Color.FromArgb(255, 64, 64);
            pbColour20.BackColor = colour20;
            colour21 = Color.FromArgb(255, 128, 128);
            pbColour21.BackColor = colour21;
            colour22 = Color.FromArgb(255, 192, 192);
            pbColour22.BackColor = colour22;
            colour23 = Color.FromArgb(255, 255, 255);
            pbColour23.BackColor = colour23 ;
		}

        /// <summary>
        /// Returns the preview box's colour, which is Red until the user or SetSelectedColor
        /// changes it.
        /// </summary>
        public Color SelectedColor()
        {
            return pbSelectedColour.BackColor;
        }

        /// <summary>
        /// Writes the preview directly; swatches keep their colours and no event is raised.
        /// </summary>
        public void SetSelectedColor(Color c)
        {
            pbSelectedColour.BackColor=c;
        }

        /// <summary>
        /// Disposes the designer container on explicit disposal only, then lets the base class
        /// release its child controls.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        public unsafe void SetViewController(RGBLightingViewController* vc)
        {
            m_VC = vc;
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.cdColorDialog = new System.Windows.Forms.ColorDialog();
            this.gbRGB = new System.Windows.Forms.GroupBox();
            this.btnCustom = new System.Windows.Forms.Button();
            this.pbSelectedColour = new System.Windows.Forms.PictureBox();
            this.pbColour14 = new System.Windows.Forms.PictureBox();
            this.pbColour15 = new System.Windows.Forms.PictureBox();
            this.pbColour16 = new System.Windows.Forms.PictureBox();
            this.pbColour13 = new System.Windows.Forms.PictureBox();
            this.pbColour6 = new System.Windows.Forms.PictureBox();
            this.pbColour7 = new System.Windows.Forms.PictureBox();
            this.pbColour8 = new System.Windows.Forms.PictureBox();
            this.pbColour5 = new System.Windows.Forms.PictureBox();
            this.pbColour10 = new System.Windows.Forms.PictureBox();
            this.pbColour11 = new System.Windows.Forms.PictureBox();
            this.pbColour12 = new System.Windows.Forms.PictureBox();
            this.pbColour9 = new System.Windows.Forms.PictureBox();
            this.pbColour2 = new System.Windows.Forms.PictureBox();
            this.pbColour3 = new System.Windows.Forms.PictureBox();
            this.pbColour4 = new System.Windows.Forms.PictureBox();
            this.pbColour1 = new System.Windows.Forms.PictureBox();
            this.pbColour17 = new System.Windows.Forms.PictureBox();
            this.pbColour18 = new System.Windows.Forms.PictureBox();
            this.pbColour19 = new System.Windows.Forms.PictureBox();
            this.pbColour20 = new System.Windows.Forms.PictureBox();
            this.pbColour21 = new System.Windows.Forms.PictureBox();
            this.pbColour22 = new System.Windows.Forms.PictureBox();
            this.pbColour23 = new System.Windows.Forms.PictureBox();
            this.gbRGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectedColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbRGB
            // 
            this.gbRGB.Controls.Add(this.btnCustom);
            this.gbRGB.Controls.Add(this.pbSelectedColour);
            this.gbRGB.Controls.Add(this.pbColour14);
            this.gbRGB.Controls.Add(this.pbColour15);
            this.gbRGB.Controls.Add(this.pbColour16);
            this.gbRGB.Controls.Add(this.pbColour13);
            this.gbRGB.Controls.Add(this.pbColour6);
            this.gbRGB.Controls.Add(this.pbColour7);
            this.gbRGB.Controls.Add(this.pbColour8);
            this.gbRGB.Controls.Add(this.pbColour5);
            this.gbRGB.Controls.Add(this.pbColour10);
            this.gbRGB.Controls.Add(this.pbColour11);
            this.gbRGB.Controls.Add(this.pbColour12);
            this.gbRGB.Controls.Add(this.pbColour9);
            this.gbRGB.Controls.Add(this.pbColour2);
            this.gbRGB.Controls.Add(this.pbColour3);
            this.gbRGB.Controls.Add(this.pbColour4);
            this.gbRGB.Controls.Add(this.pbColour1);
            this.gbRGB.Controls.Add(this.pbColour17);
            this.gbRGB.Controls.Add(this.pbColour18);
            this.gbRGB.Controls.Add(this.pbColour19);
            this.gbRGB.Controls.Add(this.pbColour20);
            this.gbRGB.Controls.Add(this.pbColour21);
            this.gbRGB.Controls.Add(this.pbColour22);
            this.gbRGB.Controls.Add(this.pbColour23);
            this.gbRGB.Location = new System.Drawing.Point(3, 3);
            this.gbRGB.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.gbRGB.Name = "gbRGB";
            this.gbRGB.Size = new System.Drawing.Size(416, 170);
            this.gbRGB.TabIndex = 150;
            this.gbRGB.TabStop = false;
            this.gbRGB.Text = "Color Selection";
            // 
            // btnCustom
            // 
            this.btnCustom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCustom.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCustom.Location = new System.Drawing.Point(18, 122);
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Size = new System.Drawing.Size(66, 26);
            this.btnCustom.TabIndex = 167;
            this.btnCustom.Text = "Custom";
            this.btnCustom.UseVisualStyleBackColor = true;
            this.btnCustom.Click += new System.EventHandler(this.btnCustom_Click);
            // 
            // pbSelectedColour
            // 
            this.pbSelectedColour.BackColor = System.Drawing.Color.Red;
            this.pbSelectedColour.Location = new System.Drawing.Point(18, 36);
            this.pbSelectedColour.Name = "pbSelectedColour";
            this.pbSelectedColour.Size = new System.Drawing.Size(66, 66);
            this.pbSelectedColour.TabIndex = 166;
            this.pbSelectedColour.TabStop = false;
            this.pbSelectedColour.Click += new System.EventHandler(this.btnCustom_Click);
            this.pbSelectedColour.DoubleClick += new System.EventHandler(this.btnCustom_Click);
            // 
            // pbColour14
            // 
            this.pbColour14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.pbColour14.Location = new System.Drawing.Point(282, 72);
            this.pbColour14.Name = "pbColour14";
            this.pbColour14.Size = new System.Drawing.Size(30, 30);
            this.pbColour14.TabIndex = 165;
            this.pbColour14.TabStop = false;
            this.pbColour14.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour15
            // 
            this.pbColour15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.pbColour15.Location = new System.Drawing.Point(318, 72);
            this.pbColour15.Name = "pbColour15";
            this.pbColour15.Size = new System.Drawing.Size(30, 30);
            this.pbColour15.TabIndex = 164;
            this.pbColour15.TabStop = false;
            this.pbColour15.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour16
            // 
            this.pbColour16.BackColor = System.Drawing.Color.Black;
            this.pbColour16.Location = new System.Drawing.Point(354, 72);
            this.pbColour16.Name = "pbColour16";
            this.pbColour16.Size = new System.Drawing.Size(30, 30);
            this.pbColour16.TabIndex = 163;
            this.pbColour16.TabStop = false;
            this.pbColour16.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour13
            // 
            this.pbColour13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pbColour13.Location = new System.Drawing.Point(246, 72);
            this.pbColour13.Name = "pbColour13";
            this.pbColour13.Size = new System.Drawing.Size(30, 30);
            this.pbColour13.TabIndex = 162;
            this.pbColour13.TabStop = false;
            this.pbColour13.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour6
            // 
            this.pbColour6.BackColor = System.Drawing.Color.Blue;
            this.pbColour6.Location = new System.Drawing.Point(282, 36);
            this.pbColour6.Name = "pbColour6";
            this.pbColour6.Size = new System.Drawing.Size(30, 30);
            this.pbColour6.TabIndex = 161;
            this.pbColour6.TabStop = false;
            this.pbColour6.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour7
            // 
            this.pbColour7.BackColor = System.Drawing.Color.Fuchsia;
            this.pbColour7.Location = new System.Drawing.Point(318, 36);
            this.pbColour7.Name = "pbColour7";
            this.pbColour7.Size = new System.Drawing.Size(30, 30);
            this.pbColour7.TabIndex = 160;
            this.pbColour7.TabStop = false;
            this.pbColour7.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour8
            // 
            this.pbColour8.BackColor = System.Drawing.Color.White;
            this.pbColour8.Location = new System.Drawing.Point(354, 36);
            this.pbColour8.Name = "pbColour8";
            this.pbColour8.Size = new System.Drawing.Size(30, 30);
            this.pbColour8.TabIndex = 159;
            this.pbColour8.TabStop = false;
            this.pbColour8.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour5
            // 
            this.pbColour5.BackColor = System.Drawing.Color.Aqua;
            this.pbColour5.Location = new System.Drawing.Point(246, 36);
            this.pbColour5.Name = "pbColour5";
            this.pbColour5.Size = new System.Drawing.Size(30, 30);
            this.pbColour5.TabIndex = 158;
            this.pbColour5.TabStop = false;
            this.pbColour5.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour10
            // 
            this.pbColour10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.pbColour10.Location = new System.Drawing.Point(138, 72);
            this.pbColour10.Name = "pbColour10";
            this.pbColour10.Size = new System.Drawing.Size(30, 30);
            this.pbColour10.TabIndex = 157;
            this.pbColour10.TabStop = false;
            this.pbColour10.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour11
            // 
            this.pbColour11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pbColour11.Location = new System.Drawing.Point(174, 72);
            this.pbColour11.Name = "pbColour11";
            this.pbColour11.Size = new System.Drawing.Size(30, 30);
            this.pbColour11.TabIndex = 156;
            this.pbColour11.TabStop = false;
            this.pbColour11.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour12
            // 
            this.pbColour12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pbColour12.Location = new System.Drawing.Point(210, 72);
            this.pbColour12.Name = "pbColour12";
            this.pbColour12.Size = new System.Drawing.Size(30, 30);
            this.pbColour12.TabIndex = 155;
            this.pbColour12.TabStop = false;
            this.pbColour12.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour9
            // 
            this.pbColour9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pbColour9.Location = new System.Drawing.Point(102, 72);
            this.pbColour9.Name = "pbColour9";
            this.pbColour9.Size = new System.Drawing.Size(30, 30);
            this.pbColour9.TabIndex = 154;
            this.pbColour9.TabStop = false;
            this.pbColour9.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour2
            // 
            this.pbColour2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pbColour2.Location = new System.Drawing.Point(138, 36);
            this.pbColour2.Name = "pbColour2";
            this.pbColour2.Size = new System.Drawing.Size(30, 30);
            this.pbColour2.TabIndex = 153;
            this.pbColour2.TabStop = false;
            this.pbColour2.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour3
            // 
            this.pbColour3.BackColor = System.Drawing.Color.Yellow;
            this.pbColour3.Location = new System.Drawing.Point(174, 36);
            this.pbColour3.Name = "pbColour3";
            this.pbColour3.Size = new System.Drawing.Size(30, 30);
            this.pbColour3.TabIndex = 152;
            this.pbColour3.TabStop = false;
            this.pbColour3.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour4
            // 
            this.pbColour4.BackColor = System.Drawing.Color.Lime;
            this.pbColour4.Location = new System.Drawing.Point(210, 36);
            this.pbColour4.Name = "pbColour4";
            this.pbColour4.Size = new System.Drawing.Size(30, 30);
            this.pbColour4.TabIndex = 151;
            this.pbColour4.TabStop = false;
            this.pbColour4.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour1
            // 
            this.pbColour1.BackColor = System.Drawing.Color.Red;
            this.pbColour1.Location = new System.Drawing.Point(102, 36);
            this.pbColour1.Name = "pbColour1";
            this.pbColour1.Size = new System.Drawing.Size(30, 30);
            this.pbColour1.TabIndex = 150;
            this.pbColour1.TabStop = false;
            this.pbColour1.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour17
            // 
            this.pbColour17.BackColor = System.Drawing.Color.Red;
            this.pbColour17.Location = new System.Drawing.Point(102, 108);
            this.pbColour17.Name = "pbColour17";
            this.pbColour17.Size = new System.Drawing.Size(30, 30);
            this.pbColour17.TabIndex = 150;
            this.pbColour17.TabStop = false;
            this.pbColour17.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour18
            // 
            this.pbColour18.BackColor = System.Drawing.Color.Red;
            this.pbColour18.Location = new System.Drawing.Point(138, 108);
            this.pbColour18.Name = "pbColour18";
            this.pbColour18.Size = new System.Drawing.Size(30, 30);
            this.pbColour18.TabIndex = 150;
            this.pbColour18.TabStop = false;
            this.pbColour18.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour19
            // 
            this.pbColour19.BackColor = System.Drawing.Color.Red;
            this.pbColour19.Location = new System.Drawing.Point(174, 108);
            this.pbColour19.Name = "pbColour19";
            this.pbColour19.Size = new System.Drawing.Size(30, 30);
            this.pbColour19.TabIndex = 150;
            this.pbColour19.TabStop = false;
            this.pbColour19.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour20
            // 
            this.pbColour20.BackColor = System.Drawing.Color.Red;
            this.pbColour20.Location = new System.Drawing.Point(210, 108);
            this.pbColour20.Name = "pbColour20";
            this.pbColour20.Size = new System.Drawing.Size(30, 30);
            this.pbColour20.TabIndex = 150;
            this.pbColour20.TabStop = false;
            this.pbColour20.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour21
            // 
            this.pbColour21.BackColor = System.Drawing.Color.Red;
            this.pbColour21.Location = new System.Drawing.Point(246, 108);
            this.pbColour21.Name = "pbColour21";
            this.pbColour21.Size = new System.Drawing.Size(30, 30);
            this.pbColour21.TabIndex = 150;
            this.pbColour21.TabStop = false;
            this.pbColour21.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour22
            // 
            this.pbColour22.BackColor = System.Drawing.Color.Red;
            this.pbColour22.Location = new System.Drawing.Point(282, 108);
            this.pbColour22.Name = "pbColour20";
            this.pbColour22.Size = new System.Drawing.Size(30, 30);
            this.pbColour22.TabIndex = 150;
            this.pbColour22.TabStop = false;
            this.pbColour22.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // pbColour23
            // 
            this.pbColour23.BackColor = System.Drawing.Color.Red;
            this.pbColour23.Location = new System.Drawing.Point(318, 108);
            this.pbColour23.Name = "pbColour20";
            this.pbColour23.Size = new System.Drawing.Size(30, 30);
            this.pbColour23.TabIndex = 150;
            this.pbColour23.TabStop = false;
            this.pbColour23.Click += new System.EventHandler(this.pbColour_Click);
            // 
            // RGBColourPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbRGB);
            this.Name = "RGBColourPicker";
            this.Size = new System.Drawing.Size(468, 200);
            this.gbRGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectedColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColour23)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Handles the Custom button and both Click and DoubleClick on the preview box.
        /// AllowFullOpen lets the user define colours outside the basic palette, and seeding the
        /// dialog with the current preview colour makes it open on that colour.
        /// </summary>
        private void btnCustom_Click(object sender, System.EventArgs e)
        {
            Color c;
            cdColorDialog.AllowFullOpen=true;
            cdColorDialog.Color = pbSelectedColour.BackColor;
            // Only OK updates the preview; Cancel or closing the dialog leaves the previous
            // selection.
            if (cdColorDialog.ShowDialog() == DialogResult.OK)
            {
                c = cdColorDialog.Color;
                pbSelectedColour.BackColor = c;
            }
        }

        /// <summary>
        /// Shared by all 23 swatches, so the sender cast relies on this handler being wired only to
        /// PictureBox controls; attaching it to another control type would throw
        /// InvalidCastException.
        /// </summary>
        private void pbColour_Click(object sender, System.EventArgs e)
        {
            pbSelectedColour.BackColor = ((PictureBox) sender).BackColor;
        }
    }
}
