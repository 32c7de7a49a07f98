namespace AlvaTor
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Data.Common;
    using System.Resources;
    using System.Drawing.Imaging;

    public partial class form_reportgenerator : BaseForm
    {
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(form_reportgenerator));
            this.c1 = new System.Windows.Forms.Label();
            this.c3 = new System.Windows.Forms.Label();
            this.c5 = new System.Windows.Forms.Label();
            this.c7 = new System.Windows.Forms.Label();
            this.c9 = new System.Windows.Forms.Label();
            this.c11 = new System.Windows.Forms.Label();
            this.c13 = new System.Windows.Forms.Label();
            this.c15 = new System.Windows.Forms.Label();
            this.c17 = new System.Windows.Forms.Label();
            this.c19 = new System.Windows.Forms.Label();
            this.c21 = new System.Windows.Forms.Label();
            this.c23 = new System.Windows.Forms.Label();
            this.c25 = new System.Windows.Forms.Label();
            this.c27 = new System.Windows.Forms.Label();
            this.c29 = new System.Windows.Forms.Label();
            this.c31 = new System.Windows.Forms.Label();
            this.c33 = new System.Windows.Forms.Label();
            this.c35 = new System.Windows.Forms.Label();
            this.c37 = new System.Windows.Forms.Label();
            this.c39 = new System.Windows.Forms.Label();
            this.c41 = new System.Windows.Forms.Label();
            this.c43 = new System.Windows.Forms.Label();
            this.c45 = new System.Windows.Forms.Label();
            this.c47 = new System.Windows.Forms.Label();
            this.c49 = new System.Windows.Forms.Label();
            this.c51 = new System.Windows.Forms.Label();
            this.c53 = new System.Windows.Forms.Label();
            this.c55 = new System.Windows.Forms.Label();
            this.c57 = new System.Windows.Forms.Label();
            this.c59 = new System.Windows.Forms.Label();
            this.c200 = new System.Windows.Forms.Label();
            this.c201 = new System.Windows.Forms.Label();
            this.c202 = new System.Windows.Forms.Label();
            this.c203 = new System.Windows.Forms.Label();
            this.c204 = new System.Windows.Forms.Label();
            this.c205 = new System.Windows.Forms.Label();
            this.c206 = new System.Windows.Forms.Label();
            this.c207 = new System.Windows.Forms.Label();
            this.c208 = new System.Windows.Forms.Label();
            this.c211 = new System.Windows.Forms.Label();
            this.c210 = new System.Windows.Forms.Label();
            this.c209 = new System.Windows.Forms.Label();
            this.groupBoxToolbox = new System.Windows.Forms.GroupBox();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.cbFontSize = new System.Windows.Forms.ComboBox();
            this.cbFonts = new System.Windows.Forms.ComboBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAddCustom = new System.Windows.Forms.Button();
            this.btnBold = new System.Windows.Forms.Button();
            this.btnItalic = new System.Windows.Forms.Button();
            this.btnUnderline = new System.Windows.Forms.Button();
            this.btnAddImage = new System.Windows.Forms.Button();
            this.btnAddValveProperty = new System.Windows.Forms.Button();
            this.g1 = new System.Windows.Forms.Label();
            this.c2 = new System.Windows.Forms.Label();
            this.c4 = new System.Windows.Forms.Label();
            this.c6 = new System.Windows.Forms.Label();
            this.c8 = new System.Windows.Forms.Label();
            this.c28 = new System.Windows.Forms.Label();
            this.c30 = new System.Windows.Forms.Label();
            this.c32 = new System.Windows.Forms.Label();
            this.c34 = new System.Windows.Forms.Label();
            this.c16 = new System.Windows.Forms.Label();
            this.c14 = new System.Windows.Forms.Label();
            this.c12 = new System.Windows.Forms.Label();
            this.c10 = new System.Windows.Forms.Label();
            this.c18 = new System.Windows.Forms.Label();
            this.c44 = new System.Windows.Forms.Label();
            this.c42 = new System.Windows.Forms.Label();
            this.c40 = new System.Windows.Forms.Label();
            this.c38 = new System.Windows.Forms.Label();
            this.c36 = new System.Windows.Forms.Label();
            this.c26 = new System.Windows.Forms.Label();
            this.c24 = new System.Windows.Forms.Label();
            this.c22 = new System.Windows.Forms.Label();
            this.c20 = new System.Windows.Forms.Label();
            this.c50 = new System.Windows.Forms.Label();
            this.c48 = new System.Windows.Forms.Label();
            this.c46 = new System.Windows.Forms.Label();
            this.c58 = new System.Windows.Forms.Label();
            this.c56 = new System.Windows.Forms.Label();
            this.c54 = new System.Windows.Forms.Label();
            this.c60 = new System.Windows.Forms.Label();
            this.c52 = new System.Windows.Forms.Label();
            this.txtEdit = new System.Windows.Forms.TextBox();
            this.g2 = new System.Windows.Forms.Label();
            this.c214 = new System.Windows.Forms.Label();
            this.c213 = new System.Windows.Forms.Label();
            this.c212 = new System.Windows.Forms.Label();
            this.c62 = new System.Windows.Forms.Label();
            this.c61 = new System.Windows.Forms.Label();
            this.c64 = new System.Windows.Forms.Label();
            this.c63 = new System.Windows.Forms.Label();
            this.c68 = new System.Windows.Forms.Label();
            this.c67 = new System.Windows.Forms.Label();
            this.c66 = new System.Windows.Forms.Label();
            this.c65 = new System.Windows.Forms.Label();
            this.c72 = new System.Windows.Forms.Label();
            this.c71 = new System.Windows.Forms.Label();
            this.c70 = new System.Windows.Forms.Label();
            this.c69 = new System.Windows.Forms.Label();
            this.c76 = new System.Windows.Forms.Label();
            this.c75 = new System.Windows.Forms.Label();
            this.c74 = new System.Windows.Forms.Label();
            this.c73 = new System.Windows.Forms.Label();
            this.c78 = new System.Windows.Forms.Label();
            this.c77 = new System.Windows.Forms.Label();
            this.c80 = new System.Windows.Forms.Label();
            this.c79 = new System.Windows.Forms.Label();
            this.c82 = new System.Windows.Forms.Label();
            this.c81 = new System.Windows.Forms.Label();
            this.c215 = new System.Windows.Forms.Label();
            this.c216 = new System.Windows.Forms.Label();
            this.c217 = new System.Windows.Forms.Label();
            this.c218 = new System.Windows.Forms.Label();
            this.lblBalk2 = new System.Windows.Forms.Label();
            this.lblBalk1 = new System.Windows.Forms.Label();
            this.panelCertificateLayout = new System.Windows.Forms.Panel();
            this.c318 = new System.Windows.Forms.Label();
            this.c317 = new System.Windows.Forms.Label();
            this.c232 = new System.Windows.Forms.Label();
            this.c231 = new System.Windows.Forms.Label();
            this.c230 = new System.Windows.Forms.Label();
            this.c229 = new System.Windows.Forms.Label();
            this.c228 = new System.Windows.Forms.Label();
            this.c227 = new System.Windows.Forms.Label();
            this.c226 = new System.Windows.Forms.Label();
            this.c404 = new System.Windows.Forms.Label();
            this.c403 = new System.Windows.Forms.Label();
            this.c402 = new System.Windows.Forms.Label();
            this.c401 = new System.Windows.Forms.Label();
            this.c316 = new System.Windows.Forms.Label();
            this.c315 = new System.Windows.Forms.Label();
            this.c314 = new System.Windows.Forms.Label();
            this.c313 = new System.Windows.Forms.Label();
            this.c312 = new System.Windows.Forms.Label();
            this.c311 = new System.Windows.Forms.Label();
            this.c310 = new System.Windows.Forms.Label();
            this.c309 = new System.Windows.Forms.Label();
            this.c308 = new System.Windows.Forms.Label();
            this.c307 = new System.Windows.Forms.Label();
            this.c306 = new System.Windows.Forms.Label();
            this.c305 = new System.Windows.Forms.Label();
            this.c304 = new System.Windows.Forms.Label();
            this.c303 = new System.Windows.Forms.Label();
            this.c302 = new System.Windows.Forms.Label();
            this.c301 = new System.Windows.Forms.Label();
            this.i10 = new System.Windows.Forms.PictureBox();
            this.i9 = new System.Windows.Forms.PictureBox();
            this.i8 = new System.Windows.Forms.PictureBox();
            this.i7 = new System.Windows.Forms.PictureBox();
            this.i6 = new System.Windows.Forms.PictureBox();
            this.i5 = new System.Windows.Forms.PictureBox();
            this.c252 = new System.Windows.Forms.Label();
            this.c251 = new System.Windows.Forms.Label();
            this.g9 = new System.Windows.Forms.Label();
            this.g8 = new System.Windows.Forms.Label();
            this.g7 = new System.Windows.Forms.Label();
            this.g6 = new System.Windows.Forms.Label();
            this.g5 = new System.Windows.Forms.Label();
            this.g4 = new System.Windows.Forms.Label();
            this.g3 = new System.Windows.Forms.Label();
            this.c148 = new System.Windows.Forms.Label();
            this.c147 = new System.Windows.Forms.Label();
            this.c146 = new System.Windows.Forms.Label();
            this.c145 = new System.Windows.Forms.Label();
            this.c144 = new System.Windows.Forms.Label();
            this.c143 = new System.Windows.Forms.Label();
            this.c142 = new System.Windows.Forms.Label();
            this.c141 = new System.Windows.Forms.Label();
            this.c140 = new System.Windows.Forms.Label();
            this.c139 = new System.Windows.Forms.Label();
            this.c138 = new System.Windows.Forms.Label();
            this.c137 = new System.Windows.Forms.Label();
            this.c136 = new System.Windows.Forms.Label();
            this.c135 = new System.Windows.Forms.Label();
            this.c134 = new System.Windows.Forms.Label();
            this.c133 = new System.Windows.Forms.Label();
            this.c132 = new System.Windows.Forms.Label();
            this.c131 = new System.Windows.Forms.Label();
            this.c130 = new System.Windows.Forms.Label();
            this.c129 = new System.Windows.Forms.Label();
            this.c128 = new System.Windows.Forms.Label();
            this.c127 = new System.Windows.Forms.Label();
            this.c126 = new System.Windows.Forms.Label();
            this.c125 = new System.Windows.Forms.Label();
            this.c124 = new System.Windows.Forms.Label();
            this.c123 = new System.Windows.Forms.Label();
            this.c122 = new System.Windows.Forms.Label();
            this.c121 = new System.Windows.Forms.Label();
            this.c120 = new System.Windows.Forms.Label();
            this.c119 = new System.Windows.Forms.Label();
            this.c118 = new System.Windows.Forms.Label();
            this.c117 = new System.Windows.Forms.Label();
            this.c116 = new System.Windows.Forms.Label();
            this.c115 = new System.Windows.Forms.Label();
            this.c114 = new System.Windows.Forms.Label();
            this.c113 = new System.Windows.Forms.Label();
            this.c112 = new System.Windows.Forms.Label();
            this.c111 = new System.Windows.Forms.Label();
            this.c110 = new System.Windows.Forms.Label();
            this.c109 = new System.Windows.Forms.Label();
            this.c108 = new System.Windows.Forms.Label();
            this.c107 = new System.Windows.Forms.Label();
            this.c106 = new System.Windows.Forms.Label();
            this.c105 = new System.Windows.Forms.Label();
            this.c104 = new System.Windows.Forms.Label();
            this.c103 = new System.Windows.Forms.Label();
            this.c102 = new System.Windows.Forms.Label();
            this.c101 = new System.Windows.Forms.Label();
            this.c100 = new System.Windows.Forms.Label();
            this.c99 = new System.Windows.Forms.Label();
            this.c98 = new System.Windows.Forms.Label();
            this.c97 = new System.Windows.Forms.Label();
            this.c96 = new System.Windows.Forms.Label();
            this.c95 = new System.Windows.Forms.Label();
            this.c94 = new System.Windows.Forms.Label();
            this.c93 = new System.Windows.Forms.Label();
            this.c92 = new System.Windows.Forms.Label();
            this.c91 = new System.Windows.Forms.Label();
            this.c90 = new System.Windows.Forms.Label();
            this.c89 = new System.Windows.Forms.Label();
            this.c88 = new System.Windows.Forms.Label();
            this.c87 = new System.Windows.Forms.Label();
            this.c86 = new System.Windows.Forms.Label();
            this.c85 = new System.Windows.Forms.Label();
            this.c225 = new System.Windows.Forms.Label();
            this.c224 = new System.Windows.Forms.Label();
            this.c223 = new System.Windows.Forms.Label();
            this.c222 = new System.Windows.Forms.Label();
            this.c221 = new System.Windows.Forms.Label();
            this.c220 = new System.Windows.Forms.Label();
            this.c219 = new System.Windows.Forms.Label();
            this.c84 = new System.Windows.Forms.Label();
            this.c83 = new System.Windows.Forms.Label();
            this.lblBottomPrint = new System.Windows.Forms.Label();
            this.i4 = new System.Windows.Forms.PictureBox();
            this.i3 = new System.Windows.Forms.PictureBox();
            this.i2 = new System.Windows.Forms.PictureBox();
            this.i1 = new System.Windows.Forms.PictureBox();
            this.txtPanelTop = new System.Windows.Forms.TextBox();
            this.lblBalk3 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblBalk4 = new System.Windows.Forms.Label();
            this.txtFocusSink = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.panelSelectLayout = new System.Windows.Forms.Panel();
            this.btnLayout5a = new System.Windows.Forms.Button();
            this.btnLayout1a = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblInvisible2 = new System.Windows.Forms.Label();
            this.lblInvisible1 = new System.Windows.Forms.Label();
            this.lblInvisible4 = new System.Windows.Forms.Label();
            this.lblInvisible3 = new System.Windows.Forms.Label();
            this.panelButtonBack = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.lblInvisible5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblInvisible6 = new System.Windows.Forms.Label();
            this.lblInvisible7 = new System.Windows.Forms.Label();
            this.groupBoxToolbox.SuspendLayout();
            this.panelCertificateLayout.SuspendLayout();
            this.panelSelectLayout.SuspendLayout();
            this.panelButtonBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1
            // 
            this.c1.AutoSize = true;
            this.c1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1.Location = new System.Drawing.Point(16, 16);
            this.c1.Name = "c1";
            this.c1.Size = new System.Drawing.Size(19, 21);
            this.c1.TabIndex = 0;
            this.c1.Text = "c1";
            this.c1.UseMnemonic = false;
            this.c1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c3
            // 
            this.c3.AutoSize = true;
            this.c3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c3.Location = new System.Drawing.Point(16, 40);
            this.c3.Name = "c3";
            this.c3.Size = new System.Drawing.Size(19, 21);
            this.c3.TabIndex = 1;
            this.c3.Text = "c3";
            this.c3.UseMnemonic = false;
            this.c3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c5
            // 
            this.c5.AutoSize = true;
            this.c5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c5.Location = new System.Drawing.Point(16, 64);
            this.c5.Name = "c5";
            this.c5.Size = new System.Drawing.Size(19, 21);
            this.c5.TabIndex = 2;
            this.c5.Text = "c5";
            this.c5.UseMnemonic = false;
            this.c5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c7
            // 
            this.c7.AutoSize = true;
            this.c7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c7.Location = new System.Drawing.Point(16, 88);
            this.c7.Name = "c7";
            this.c7.Size = new System.Drawing.Size(19, 21);
            this.c7.TabIndex = 3;
            this.c7.Text = "c7";
            this.c7.UseMnemonic = false;
            this.c7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c9
            // 
            this.c9.AutoSize = true;
            this.c9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c9.Location = new System.Drawing.Point(16, 112);
            this.c9.Name = "c9";
            this.c9.Size = new System.Drawing.Size(19, 21);
            this.c9.TabIndex = 4;
            this.c9.Text = "c9";
            this.c9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c11
            // 
            this.c11.AutoSize = true;
            this.c11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c11.Location = new System.Drawing.Point(16, 136);
            this.c11.Name = "c11";
            this.c11.Size = new System.Drawing.Size(26, 21);
            this.c11.TabIndex = 5;
            this.c11.Text = "c11";
            this.c11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c13
            // 
            this.c13.AutoSize = true;
            this.c13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c13.Location = new System.Drawing.Point(16, 160);
            this.c13.Name = "c13";
            this.c13.Size = new System.Drawing.Size(26, 21);
            this.c13.TabIndex = 13;
            this.c13.Text = "c13";
            this.c13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c15
            // 
            this.c15.AutoSize = true;
            this.c15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c15.Location = new System.Drawing.Point(16, 184);
            this.c15.Name = "c15";
            this.c15.Size = new System.Drawing.Size(26, 21);
            this.c15.TabIndex = 14;
            this.c15.Text = "c15";
            this.c15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c17
            // 
            this.c17.AutoSize = true;
            this.c17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c17.Location = new System.Drawing.Point(16, 208);
            this.c17.Name = "c17";
            this.c17.Size = new System.Drawing.Size(26, 21);
            this.c17.TabIndex = 15;
            this.c17.Text = "c17";
            this.c17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c19
            // 
            this.c19.AutoSize = true;
            this.c19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c19.Location = new System.Drawing.Point(16, 232);
            this.c19.Name = "c19";
            this.c19.Size = new System.Drawing.Size(26, 21);
            this.c19.TabIndex = 16;
            this.c19.Text = "c19";
            this.c19.UseMnemonic = false;
            this.c19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c19.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c21
            // 
            this.c21.AutoSize = true;
            this.c21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c21.Location = new System.Drawing.Point(16, 256);
            this.c21.Name = "c21";
            this.c21.Size = new System.Drawing.Size(26, 21);
            this.c21.TabIndex = 17;
            this.c21.Text = "c21";
            this.c21.UseMnemonic = false;
            this.c21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c23
            // 
            this.c23.AutoSize = true;
            this.c23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c23.Location = new System.Drawing.Point(16, 280);
            this.c23.Name = "c23";
            this.c23.Size = new System.Drawing.Size(26, 21);
            this.c23.TabIndex = 18;
            this.c23.Text = "c23";
            this.c23.UseMnemonic = false;
            this.c23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c23.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c25
            // 
            this.c25.AutoSize = true;
            this.c25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c25.Location = new System.Drawing.Point(16, 304);
            this.c25.Name = "c25";
            this.c25.Size = new System.Drawing.Size(26, 21);
            this.c25.TabIndex = 19;
            this.c25.Text = "c25";
            this.c25.UseMnemonic = false;
            this.c25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c25.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c27
            // 
            this.c27.AutoSize = true;
            this.c27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c27.Location = new System.Drawing.Point(16, 328);
            this.c27.Name = "c27";
            this.c27.Size = new System.Drawing.Size(26, 21);
            this.c27.TabIndex = 20;
            this.c27.Text = "c27";
            this.c27.UseMnemonic = false;
            this.c27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c27.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c29
            // 
            this.c29.AutoSize = true;
            this.c29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c29.Location = new System.Drawing.Point(16, 352);
            this.c29.Name = "c29";
            this.c29.Size = new System.Drawing.Size(26, 21);
            this.c29.TabIndex = 21;
            this.c29.Text = "c29";
            this.c29.UseMnemonic = false;
            this.c29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c29.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c31
            // 
            this.c31.AutoSize = true;
            this.c31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c31.Location = new System.Drawing.Point(16, 376);
            this.c31.Name = "c31";
            this.c31.Size = new System.Drawing.Size(26, 21);
            this.c31.TabIndex = 22;
            this.c31.Text = "c31";
            this.c31.UseMnemonic = false;
            this.c31.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c31.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c33
            // 
            this.c33.AutoSize = true;
            this.c33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c33.Location = new System.Drawing.Point(16, 400);
            this.c33.Name = "c33";
            this.c33.Size = new System.Drawing.Size(26, 21);
            this.c33.TabIndex = 23;
            this.c33.Text = "c33";
            this.c33.UseMnemonic = false;
            this.c33.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c33.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c33.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c35
            // 
            this.c35.AutoSize = true;
            this.c35.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c35.Location = new System.Drawing.Point(16, 424);
            this.c35.Name = "c35";
            this.c35.Size = new System.Drawing.Size(26, 21);
            this.c35.TabIndex = 24;
            this.c35.Text = "c35";
            this.c35.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c35.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c35.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c37
            // 
            this.c37.AutoSize = true;
            this.c37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c37.Location = new System.Drawing.Point(16, 448);
            this.c37.Name = "c37";
            this.c37.Size = new System.Drawing.Size(26, 21);
            this.c37.TabIndex = 37;
            this.c37.Text = "c37";
            this.c37.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c37.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c37.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c39
            // 
            this.c39.AutoSize = true;
            this.c39.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c39.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c39.Location = new System.Drawing.Point(16, 472);
            this.c39.Name = "c39";
            this.c39.Size = new System.Drawing.Size(26, 21);
            this.c39.TabIndex = 38;
            this.c39.Text = "c39";
            this.c39.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c39.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c39.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c41
            // 
            this.c41.AutoSize = true;
            this.c41.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c41.Location = new System.Drawing.Point(16, 496);
            this.c41.Name = "c41";
            this.c41.Size = new System.Drawing.Size(26, 21);
            this.c41.TabIndex = 41;
            this.c41.Text = "c41";
            this.c41.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c41.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c43
            // 
            this.c43.AutoSize = true;
            this.c43.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c43.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c43.Location = new System.Drawing.Point(16, 520);
            this.c43.Name = "c43";
            this.c43.Size = new System.Drawing.Size(26, 21);
            this.c43.TabIndex = 43;
            this.c43.Text = "c43";
            this.c43.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c43.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c43.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c45
            // 
            this.c45.AutoSize = true;
            this.c45.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c45.Location = new System.Drawing.Point(16, 544);
            this.c45.Name = "c45";
            this.c45.Size = new System.Drawing.Size(26, 21);
            this.c45.TabIndex = 45;
            this.c45.Text = "c45";
            this.c45.UseMnemonic = false;
            this.c45.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c45.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c45.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c47
            // 
            this.c47.AutoSize = true;
            this.c47.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c47.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c47.Location = new System.Drawing.Point(16, 568);
            this.c47.Name = "c47";
            this.c47.Size = new System.Drawing.Size(26, 21);
            this.c47.TabIndex = 47;
            this.c47.Text = "c47";
            this.c47.UseMnemonic = false;
            this.c47.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c47.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c47.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c49
            // 
            this.c49.AutoSize = true;
            this.c49.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c49.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c49.Location = new System.Drawing.Point(16, 592);
            this.c49.Name = "c49";
            this.c49.Size = new System.Drawing.Size(26, 21);
            this.c49.TabIndex = 49;
            this.c49.Text = "c49";
            this.c49.UseMnemonic = false;
            this.c49.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c49.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c49.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c51
            // 
            this.c51.AutoSize = true;
            this.c51.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c51.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c51.Location = new System.Drawing.Point(16, 616);
            this.c51.Name = "c51";
            this.c51.Size = new System.Drawing.Size(26, 21);
            this.c51.TabIndex = 51;
            this.c51.Text = "c51";
            this.c51.UseMnemonic = false;
            this.c51.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c51.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c51.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c53
            // 
            this.c53.AutoSize = true;
            this.c53.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c53.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c53.Location = new System.Drawing.Point(16, 640);
            this.c53.Name = "c53";
            this.c53.Size = new System.Drawing.Size(26, 21);
            this.c53.TabIndex = 53;
            this.c53.Text = "c53";
            this.c53.UseMnemonic = false;
            this.c53.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c53.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c53.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c55
            // 
            this.c55.AutoSize = true;
            this.c55.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c55.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c55.Location = new System.Drawing.Point(16, 664);
            this.c55.Name = "c55";
            this.c55.Size = new System.Drawing.Size(26, 21);
            this.c55.TabIndex = 55;
            this.c55.Text = "c55";
            this.c55.UseMnemonic = false;
            this.c55.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c55.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c55.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c57
            // 
            this.c57.AutoSize = true;
            this.c57.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c57.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c57.Location = new System.Drawing.Point(16, 688);
            this.c57.Name = "c57";
            this.c57.Size = new System.Drawing.Size(26, 21);
            this.c57.TabIndex = 57;
            this.c57.Text = "c57";
            this.c57.UseMnemonic = false;
            this.c57.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c57.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c57.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c59
            // 
            this.c59.AutoSize = true;
            this.c59.BackColor = System.Drawing.Color.WhiteSmoke;
            this.c59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c59.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c59.Location = new System.Drawing.Point(16, 712);
            this.c59.Name = "c59";
            this.c59.Size = new System.Drawing.Size(26, 21);
            this.c59.TabIndex = 59;
            this.c59.Text = "c59";
            this.c59.UseMnemonic = false;
            this.c59.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c59.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c59.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c200
            // 
            this.c200.AutoSize = true;
            this.c200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c200.Font = new System.Drawing.Font("Arial", 9F);
            this.c200.Location = new System.Drawing.Point(304, 24);
            this.c200.Name = "c200";
            this.c200.Size = new System.Drawing.Size(33, 20);
            this.c200.TabIndex = 74;
            this.c200.Text = "c200";
            this.c200.UseMnemonic = false;
            this.c200.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c200.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c200.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c201
            // 
            this.c201.AutoSize = true;
            this.c201.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c201.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c201.Location = new System.Drawing.Point(304, 48);
            this.c201.Name = "c201";
            this.c201.Size = new System.Drawing.Size(33, 20);
            this.c201.TabIndex = 75;
            this.c201.Text = "c201";
            this.c201.UseMnemonic = false;
            this.c201.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c201.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c201.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c202
            // 
            this.c202.AutoSize = true;
            this.c202.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c202.Location = new System.Drawing.Point(304, 72);
            this.c202.Name = "c202";
            this.c202.Size = new System.Drawing.Size(33, 20);
            this.c202.TabIndex = 76;
            this.c202.Text = "c202";
            this.c202.UseMnemonic = false;
            this.c202.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c202.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c202.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c203
            // 
            this.c203.AutoSize = true;
            this.c203.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c203.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c203.Location = new System.Drawing.Point(304, 96);
            this.c203.Name = "c203";
            this.c203.Size = new System.Drawing.Size(33, 20);
            this.c203.TabIndex = 77;
            this.c203.Text = "c203";
            this.c203.UseMnemonic = false;
            this.c203.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c203.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c203.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c204
            // 
            this.c204.AutoSize = true;
            this.c204.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c204.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c204.Location = new System.Drawing.Point(304, 120);
            this.c204.Name = "c204";
            this.c204.Size = new System.Drawing.Size(33, 20);
            this.c204.TabIndex = 78;
            this.c204.Text = "c204";
            this.c204.UseMnemonic = false;
            this.c204.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c204.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c204.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c205
            // 
            this.c205.AutoSize = true;
            this.c205.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c205.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c205.Location = new System.Drawing.Point(304, 144);
            this.c205.Name = "c205";
            this.c205.Size = new System.Drawing.Size(33, 20);
            this.c205.TabIndex = 79;
            this.c205.Text = "c205";
            this.c205.UseMnemonic = false;
            this.c205.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c205.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c205.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c206
            // 
            this.c206.AutoSize = true;
            this.c206.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c206.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c206.Location = new System.Drawing.Point(304, 168);
            this.c206.Name = "c206";
            this.c206.Size = new System.Drawing.Size(32, 21);
            this.c206.TabIndex = 82;
            this.c206.Text = "c206";
            this.c206.UseMnemonic = false;
            this.c206.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c206.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c206.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c207
            // 
            this.c207.AutoSize = true;
            this.c207.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c207.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c207.Location = new System.Drawing.Point(304, 192);
            this.c207.Name = "c207";
            this.c207.Size = new System.Drawing.Size(32, 21);
            this.c207.TabIndex = 83;
            this.c207.Text = "c207";
            this.c207.UseMnemonic = false;
            this.c207.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c207.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c207.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c208
            // 
            this.c208.AutoSize = true;
            this.c208.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c208.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c208.Location = new System.Drawing.Point(304, 216);
            this.c208.Name = "c208";
            this.c208.Size = new System.Drawing.Size(32, 21);
            this.c208.TabIndex = 84;
            this.c208.Text = "c208";
            this.c208.UseMnemonic = false;
            this.c208.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c208.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c208.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c211
            // 
            this.c211.AutoSize = true;
            this.c211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c211.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c211.Location = new System.Drawing.Point(304, 288);
            this.c211.Name = "c211";
            this.c211.Size = new System.Drawing.Size(32, 21);
            this.c211.TabIndex = 87;
            this.c211.Text = "c211";
            this.c211.UseMnemonic = false;
            this.c211.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c211.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c211.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c210
            // 
            this.c210.AutoSize = true;
            this.c210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c210.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c210.Location = new System.Drawing.Point(304, 264);
            this.c210.Name = "c210";
            this.c210.Size = new System.Drawing.Size(32, 21);
            this.c210.TabIndex = 86;
            this.c210.Text = "c210";
            this.c210.UseMnemonic = false;
            this.c210.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c210.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c210.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c209
            // 
            this.c209.AutoSize = true;
            this.c209.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c209.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c209.Location = new System.Drawing.Point(304, 240);
            this.c209.Name = "c209";
            this.c209.Size = new System.Drawing.Size(32, 21);
            this.c209.TabIndex = 85;
            this.c209.Text = "c209";
            this.c209.UseMnemonic = false;
            this.c209.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c209.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c209.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // groupBoxToolbox
            // 
            this.groupBoxToolbox.Controls.Add(this.lblHeight);
            this.groupBoxToolbox.Controls.Add(this.lblWidth);
            this.groupBoxToolbox.Controls.Add(this.txtHeight);
            this.groupBoxToolbox.Controls.Add(this.txtWidth);
            this.groupBoxToolbox.Controls.Add(this.cbFontSize);
            this.groupBoxToolbox.Controls.Add(this.cbFonts);
            this.groupBoxToolbox.Controls.Add(this.btnRemove);
            this.groupBoxToolbox.Controls.Add(this.btnAddCustom);
            this.groupBoxToolbox.Controls.Add(this.btnBold);
            this.groupBoxToolbox.Controls.Add(this.btnItalic);
            this.groupBoxToolbox.Controls.Add(this.btnUnderline);
            this.groupBoxToolbox.Controls.Add(this.btnAddImage);
            this.groupBoxToolbox.Controls.Add(this.btnAddValveProperty);
            this.groupBoxToolbox.Location = new System.Drawing.Point(832, 184);
            this.groupBoxToolbox.Name = "groupBoxToolbox";
            this.groupBoxToolbox.Size = new System.Drawing.Size(128, 344);
            this.groupBoxToolbox.TabIndex = 88;
            this.groupBoxToolbox.TabStop = false;
            this.groupBoxToolbox.Text = "Toolbox";
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(8, 152);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(64, 23);
            this.lblHeight.TabIndex = 2012;
            this.lblHeight.Text = "Height";
            this.lblHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(8, 128);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(64, 23);
            this.lblWidth.TabIndex = 2011;
            this.lblWidth.Text = "Width";
            this.lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHeight
            // 
            this.txtHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeight.Enabled = false;
            this.txtHeight.Location = new System.Drawing.Point(72, 154);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(48, 22);
            this.txtHeight.TabIndex = 2010;
            this.txtHeight.TabStop = false;
            this.txtHeight.Text = "";
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSize_KeyPress);
            this.txtHeight.Leave += new System.EventHandler(this.txtSize_Leave);
            // 
            // txtWidth
            // 
            this.txtWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidth.Enabled = false;
            this.txtWidth.Location = new System.Drawing.Point(72, 128);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(48, 22);
            this.txtWidth.TabIndex = 2009;
            this.txtWidth.TabStop = false;
            this.txtWidth.Text = "";
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSize_KeyPress);
            this.txtWidth.Leave += new System.EventHandler(this.txtSize_Leave);
            // 
            // cbFontSize
            // 
            this.cbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFontSize.Enabled = false;
            this.cbFontSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFontSize.Items.AddRange(new object[] {
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "30",
            "34",
            "38",
            "42",
            "46",
            "50",
            "60",
            "70",
            "80"});
            this.cbFontSize.Location = new System.Drawing.Point(8, 64);
            this.cbFontSize.Name = "cbFontSize";
            this.cbFontSize.Size = new System.Drawing.Size(48, 22);
            this.cbFontSize.TabIndex = 2006;
            this.cbFontSize.SelectedIndexChanged += new System.EventHandler(this.cbFontSize_SelectedIndexChanged);
            // 
            // cbFonts
            // 
            this.cbFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFonts.Enabled = false;
            this.cbFonts.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFonts.Location = new System.Drawing.Point(8, 96);
            this.cbFonts.Name = "cbFonts";
            this.cbFonts.Size = new System.Drawing.Size(112, 22);
            this.cbFonts.TabIndex = 2005;
            this.cbFonts.SelectedIndexChanged += new System.EventHandler(this.cbFonts_SelectedIndexChanged);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(8, 184);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(32, 32);
            this.btnRemove.TabIndex = 161;
            this.btnRemove.TabStop = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddCustom
            // 
            this.btnAddCustom.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddCustom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddCustom.Location = new System.Drawing.Point(8, 224);
            this.btnAddCustom.Name = "btnAddCustom";
            this.btnAddCustom.Size = new System.Drawing.Size(112, 32);
            this.btnAddCustom.TabIndex = 160;
            this.btnAddCustom.TabStop = false;
            this.btnAddCustom.Text = "Add custom field";
            this.btnAddCustom.Click += new System.EventHandler(this.btnAddCustom_Click);
            // 
            // btnBold
            // 
            this.btnBold.BackColor = System.Drawing.SystemColors.Control;
            this.btnBold.Enabled = false;
            this.btnBold.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBold.Image = ((System.Drawing.Image)(resources.GetObject("btnBold.Image")));
            this.btnBold.Location = new System.Drawing.Point(8, 24);
            this.btnBold.Name = "btnBold";
            this.btnBold.Size = new System.Drawing.Size(32, 32);
            this.btnBold.TabIndex = 2001;
            this.btnBold.Click += new System.EventHandler(this.btnBold_Click);
            // 
            // btnItalic
            // 
            this.btnItalic.BackColor = System.Drawing.SystemColors.Control;
            this.btnItalic.Enabled = false;
            this.btnItalic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnItalic.Image = ((System.Drawing.Image)(resources.GetObject("btnItalic.Image")));
            this.btnItalic.Location = new System.Drawing.Point(48, 24);
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Size = new System.Drawing.Size(32, 32);
            this.btnItalic.TabIndex = 2002;
            this.btnItalic.Click += new System.EventHandler(this.btnItalic_Click);
            // 
            // btnUnderline
            // 
            this.btnUnderline.BackColor = System.Drawing.SystemColors.Control;
            this.btnUnderline.Enabled = false;
            this.btnUnderline.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("btnUnderline.Image")));
            this.btnUnderline.Location = new System.Drawing.Point(88, 24);
            this.btnUnderline.Name = "btnUnderline";
            this.btnUnderline.Size = new System.Drawing.Size(32, 32);
            this.btnUnderline.TabIndex = 2003;
            this.btnUnderline.Click += new System.EventHandler(this.btnUnderline_Click);
            // 
            // btnAddImage
            // 
            this.btnAddImage.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddImage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddImage.Location = new System.Drawing.Point(8, 264);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(112, 32);
            this.btnAddImage.TabIndex = 2008;
            this.btnAddImage.TabStop = false;
            this.btnAddImage.Text = "Add image";
            this.btnAddImage.Click += new System.EventHandler(this.btnAddImage_Click);
            // 
            // btnAddValveProperty
            // 
            this.btnAddValveProperty.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddValveProperty.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddValveProperty.Location = new System.Drawing.Point(8, 304);
            this.btnAddValveProperty.Name = "btnAddValveProperty";
            this.btnAddValveProperty.Size = new System.Drawing.Size(112, 32);
            this.btnAddValveProperty.TabIndex = 2013;
            this.btnAddValveProperty.TabStop = false;
            this.btnAddValveProperty.Text = "Add valve property";
            this.btnAddValveProperty.Visible = false;
            this.btnAddValveProperty.Click += new System.EventHandler(this.btnAddValveProperty_Click);
            // 
            // g1
            // 
            this.g1.BackColor = System.Drawing.Color.Gainsboro;
            this.g1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.g1.Location = new System.Drawing.Point(344, 24);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(104, 32);
            this.g1.TabIndex = 89;
            this.g1.Text = "Graph 1";
            this.g1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.g1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.g1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c2
            // 
            this.c2.AutoSize = true;
            this.c2.BackColor = System.Drawing.Color.Gainsboro;
            this.c2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c2.Location = new System.Drawing.Point(160, 16);
            this.c2.Name = "c2";
            this.c2.Size = new System.Drawing.Size(19, 21);
            this.c2.TabIndex = 90;
            this.c2.Text = "c2";
            this.c2.UseMnemonic = false;
            this.c2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c4
            // 
            this.c4.AutoSize = true;
            this.c4.BackColor = System.Drawing.Color.Gainsboro;
            this.c4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c4.Location = new System.Drawing.Point(160, 40);
            this.c4.Name = "c4";
            this.c4.Size = new System.Drawing.Size(19, 21);
            this.c4.TabIndex = 91;
            this.c4.Text = "c4";
            this.c4.UseMnemonic = false;
            this.c4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c6
            // 
            this.c6.AutoSize = true;
            this.c6.BackColor = System.Drawing.Color.Gainsboro;
            this.c6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c6.Location = new System.Drawing.Point(160, 64);
            this.c6.Name = "c6";
            this.c6.Size = new System.Drawing.Size(19, 21);
            this.c6.TabIndex = 92;
            this.c6.Text = "c6";
            this.c6.UseMnemonic = false;
            this.c6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c8
            // 
            this.c8.AutoSize = true;
            this.c8.BackColor = System.Drawing.Color.Gainsboro;
            this.c8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c8.Location = new System.Drawing.Point(160, 88);
            this.c8.Name = "c8";
            this.c8.Size = new System.Drawing.Size(19, 21);
            this.c8.TabIndex = 93;
            this.c8.Text = "c8";
            this.c8.UseMnemonic = false;
            this.c8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c28
            // 
            this.c28.AutoSize = true;
            this.c28.BackColor = System.Drawing.Color.Gainsboro;
            this.c28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c28.Location = new System.Drawing.Point(160, 328);
            this.c28.Name = "c28";
            this.c28.Size = new System.Drawing.Size(26, 21);
            this.c28.TabIndex = 94;
            this.c28.Text = "c28";
            this.c28.UseMnemonic = false;
            this.c28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c28.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c30
            // 
            this.c30.AutoSize = true;
            this.c30.BackColor = System.Drawing.Color.Gainsboro;
            this.c30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c30.Location = new System.Drawing.Point(160, 352);
            this.c30.Name = "c30";
            this.c30.Size = new System.Drawing.Size(26, 21);
            this.c30.TabIndex = 95;
            this.c30.Text = "c30";
            this.c30.UseMnemonic = false;
            this.c30.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c30.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c32
            // 
            this.c32.AutoSize = true;
            this.c32.BackColor = System.Drawing.Color.Gainsboro;
            this.c32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c32.Location = new System.Drawing.Point(160, 376);
            this.c32.Name = "c32";
            this.c32.Size = new System.Drawing.Size(26, 21);
            this.c32.TabIndex = 96;
            this.c32.Text = "c32";
            this.c32.UseMnemonic = false;
            this.c32.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseUp);
            this.c32.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseMove);
            this.c32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cLabel_MouseDown);
            // 
            // c34
            // 
            this.c34.AutoSize = true;
            this.c34.BackColor = System.Drawing.Color.Gainsboro;
            this.c34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
