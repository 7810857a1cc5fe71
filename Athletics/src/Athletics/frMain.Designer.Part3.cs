using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Athletics
{
	public partial class frMain
	{
		/// <summary>
		/// Expects every control field already constructed; a null one throws
		/// NullReferenceException.
		/// </summary>
		private void InitializeComponentPart3()
		{
            //
            // lbCOP_TA
            //
            this.lbCOP_TA.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline
                );
            this.lbCOP_TA.Location = new System.Drawing.Point(166, 8);
            this.lbCOP_TA.Name = "lbCOP_TA";
            this.lbCOP_TA.Size = new System.Drawing.Size(80, 16);
            this.lbCOP_TA.Text = "lbCOP_TA";
            //
            // lbCOP_NUM
            //
            this.lbCOP_NUM.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline
                );
            this.lbCOP_NUM.Location = new System.Drawing.Point(3, 8);
            this.lbCOP_NUM.Name = "lbCOP_NUM";
            this.lbCOP_NUM.Size = new System.Drawing.Size(120, 16);
            this.lbCOP_NUM.Text = "lbCOP_NUM";
            //
            // btTE_UP
            //
            this.btTE_UP.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTE_UP.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTE_UP.Location = new System.Drawing.Point(540, 32);
            this.btTE_UP.Name = "btTE_UP";
            this.btTE_UP.Size = new System.Drawing.Size(70, 25);
            this.btTE_UP.TabIndex = 36;
            this.btTE_UP.Text = "btTE_UP";
            this.btTE_UP.Click += new System.EventHandler(this.btTE_UP_Click);
            //
            // btTE_FO
            //
            this.btTE_FO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTE_FO.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTE_FO.Location = new System.Drawing.Point(466, 32);
            this.btTE_FO.Name = "btTE_FO";
            this.btTE_FO.Size = new System.Drawing.Size(70, 25);
            this.btTE_FO.TabIndex = 35;
            this.btTE_FO.Text = "btTE_FO";
            this.btTE_FO.Click += new System.EventHandler(this.btTE_FO_Click);
            //
            // btTE_P3
            //
            this.btTE_P3.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btTE_P3.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTE_P3.Location = new System.Drawing.Point(402, 5);
            this.btTE_P3.Name = "btTE_P3";
            this.btTE_P3.Size = new System.Drawing.Size(75, 25);
            this.btTE_P3.TabIndex = 29;
            this.btTE_P3.Text = "btTE_P3";
            this.btTE_P3.Click += new System.EventHandler(this.btTE_P3_Click);
            //
            // btTE_P2
            //
            this.btTE_P2.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btTE_P2.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTE_P2.Location = new System.Drawing.Point(321, 5);
            this.btTE_P2.Name = "btTE_P2";
            this.btTE_P2.Size = new System.Drawing.Size(75, 25);
            this.btTE_P2.TabIndex = 24;
            this.btTE_P2.Text = "btTE_P2";
            this.btTE_P2.Click += new System.EventHandler(this.btTE_P2_Click);
            //
            // btTE_P1
            //
            this.btTE_P1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btTE_P1.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTE_P1.Location = new System.Drawing.Point(239, 5);
            this.btTE_P1.Name = "btTE_P1";
            this.btTE_P1.Size = new System.Drawing.Size(75, 25);
            this.btTE_P1.TabIndex = 22;
            this.btTE_P1.Text = "btTE_P1";
            this.btTE_P1.Click += new System.EventHandler(this.btTE_P1_Click);
            //
            // btTE_HO
            //
            this.btTE_HO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTE_HO.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTE_HO.Location = new System.Drawing.Point(239, 32);
            this.btTE_HO.Name = "btTE_HO";
            this.btTE_HO.Size = new System.Drawing.Size(70, 25);
            this.btTE_HO.TabIndex = 18;
            this.btTE_HO.Text = "btTE_HO";
            this.btTE_HO.Click += new System.EventHandler(this.btTE_HO_Click);
            //
            // btTE_ST
            //
            this.btTE_ST.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTE_ST.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTE_ST.Location = new System.Drawing.Point(390, 32);
            this.btTE_ST.Name = "btTE_ST";
            this.btTE_ST.Size = new System.Drawing.Size(70, 25);
            this.btTE_ST.TabIndex = 9;
            this.btTE_ST.Text = "btTE_ST";
            this.btTE_ST.Click += new System.EventHandler(this.btTE_ST_Click);
            //
            // btTE_ME
            //
            this.btTE_ME.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTE_ME.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTE_ME.Location = new System.Drawing.Point(315, 32);
            this.btTE_ME.Name = "btTE_ME";
            this.btTE_ME.Size = new System.Drawing.Size(70, 25);
            this.btTE_ME.TabIndex = 8;
            this.btTE_ME.Text = "btTE_ME";
            this.btTE_ME.Click += new System.EventHandler(this.btTE_ME_Click);
            //
            // lbTE_Meas
            //
            this.lbTE_Meas.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbTE_Meas.Font = new System.Drawing.Font(
                    "Arial",
                    12.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTE_Meas.Location = new System.Drawing.Point(5, 3);
            this.lbTE_Meas.Name = "lbTE_Meas";
            this.lbTE_Meas.Size = new System.Drawing.Size(72, 25);
            this.lbTE_Meas.Text = "lbTE_Meas";
            //
            // panTEL2
            //
            this.panTEL2.BackColor = System.Drawing.Color.Black;
            this.panTEL2.Location = new System.Drawing.Point(87, 13);
            this.panTEL2.Name = "panTEL2";
            this.panTEL2.Size = new System.Drawing.Size(139, 4);
            //
            // panTEL1
            //
            this.panTEL1.BackColor = System.Drawing.Color.Black;
            this.panTEL1.Location = new System.Drawing.Point(87, 3);
            this.panTEL1.Name = "panTEL1";
            this.panTEL1.Size = new System.Drawing.Size(139, 4);
            //
            // panTE_P5
            //
            this.panTE_P5.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panTE_P5.Controls.Add(this.lbLE_ATID1);
            this.panTE_P5.Controls.Add(this.lbLE_ME);
            this.panTE_P5.Controls.Add(this.lbLE_ED);
            this.panTE_P5.Controls.Add(this.lbLE_EDM);
            this.panTE_P5.Location = new System.Drawing.Point(374, 267);
            this.panTE_P5.Name = "panTE_P5";
            this.panTE_P5.Size = new System.Drawing.Size(312, 183);
            //
            // lbLE_ATID1
            //
            this.lbLE_ATID1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbLE_ATID1.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbLE_ATID1.Location = new System.Drawing.Point(187, 16);
            this.lbLE_ATID1.Name = "lbLE_ATID1";
            this.lbLE_ATID1.Size = new System.Drawing.Size(91, 16);
            this.lbLE_ATID1.Text = "lbLE_ATID1";
            this.lbLE_ATID1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lbLE_ME
            //
            this.lbLE_ME.Location = new System.Drawing.Point(11, 67);
            this.lbLE_ME.Name = "lbLE_ME";
            this.lbLE_ME.Size = new System.Drawing.Size(90, 23);
            this.lbLE_ME.Text = "lbLE_ME";
            //
            // lbLE_ED
            //
            this.lbLE_ED.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbLE_ED.Location = new System.Drawing.Point(11, 100);
            this.lbLE_ED.Name = "lbLE_ED";
            this.lbLE_ED.Size = new System.Drawing.Size(120, 16);
            this.lbLE_ED.Text = "lbLE_ED";
            //
            // lbLE_EDM
            //
            this.lbLE_EDM.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbLE_EDM.Font = new System.Drawing.Font(
                    "Arial",
                    28.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbLE_EDM.Location = new System.Drawing.Point(11, 127);
            this.lbLE_EDM.Name = "lbLE_EDM";
            this.lbLE_EDM.Size = new System.Drawing.Size(298, 44);
            this.lbLE_EDM.Text = "lbLE_EDM";
            this.lbLE_EDM.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // panTE_P3
            //
            this.panTE_P3.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panTE_P3.Controls.Add(this.btSEC_CA);
            this.panTE_P3.Controls.Add(this.txSEC_DA);
            this.panTE_P3.Controls.Add(this.btSEC_RI_P);
            this.panTE_P3.Controls.Add(this.btSEC_LE_P);
            this.panTE_P3.Controls.Add(this.lbSEC_RI_P);
            this.panTE_P3.Controls.Add(this.lbSEC_LE_P);
            this.panTE_P3.Controls.Add(this.lbSEC_RI_L);
            this.panTE_P3.Controls.Add(this.lbSEC_DA_C);
            this.panTE_P3.Controls.Add(this.lbSEC_BL_C);
            this.panTE_P3.Controls.Add(this.lbSEC_LE_C);
            this.panTE_P3.Controls.Add(this.lbSEC_RI_C);
            this.panTE_P3.Controls.Add(this.lbSEC_LE_L);
            this.panTE_P3.Controls.Add(this.lbSEC_LI_C);
            this.panTE_P3.Controls.Add(this.lbSEC_RES);
            this.panTE_P3.Controls.Add(this.lbSEC_PO_C);
            this.panTE_P3.Controls.Add(this.btSEC_RI_L);
            this.panTE_P3.Controls.Add(this.btSEC_LE_L);
            this.panTE_P3.Location = new System.Drawing.Point(16, 267);
            this.panTE_P3.Name = "panTE_P3";
            this.panTE_P3.Size = new System.Drawing.Size(312, 183);
            //
            // btSEC_CA
            //
            this.btSEC_CA.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btSEC_CA.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btSEC_CA.Location = new System.Drawing.Point(138, 105);
            this.btSEC_CA.Name = "btSEC_CA";
            this.btSEC_CA.Size = new System.Drawing.Size(100, 20);
            this.btSEC_CA.TabIndex = 51;
            this.btSEC_CA.Text = "btSEC_CA";
            this.btSEC_CA.Click += new System.EventHandler(this.btSEC_CA_Click);
            //
            // txSEC_DA
            //
            this.txSEC_DA.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txSEC_DA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txSEC_DA.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.txSEC_DA.Location = new System.Drawing.Point(146, 30);
            this.txSEC_DA.MaxLength = 8;
            this.txSEC_DA.Name = "txSEC_DA";
            this.txSEC_DA.Size = new System.Drawing.Size(91, 22);
            this.txSEC_DA.TabIndex = 50;
            this.txSEC_DA.Text = "txSEC_DA";
            this.txSEC_DA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txSEC_DA_KeyUp);
            this.txSEC_DA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txSEC_DA_KeyPress);
            //
            // btSEC_RI_P
            //
            this.btSEC_RI_P.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btSEC_RI_P.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btSEC_RI_P.Location = new System.Drawing.Point(213, 84);
            this.btSEC_RI_P.Name = "btSEC_RI_P";
            this.btSEC_RI_P.Size = new System.Drawing.Size(100, 20);
            this.btSEC_RI_P.TabIndex = 38;
            this.btSEC_RI_P.Text = "btSEC_RI_P";
            this.btSEC_RI_P.Click += new System.EventHandler(this.btSEC_RI_P_Click);
            //
            // btSEC_LE_P
            //
            this.btSEC_LE_P.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btSEC_LE_P.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btSEC_LE_P.Location = new System.Drawing.Point(56, 84);
            this.btSEC_LE_P.Name = "btSEC_LE_P";
            this.btSEC_LE_P.Size = new System.Drawing.Size(100, 20);
            this.btSEC_LE_P.TabIndex = 37;
            this.btSEC_LE_P.Text = "btSEC_LE_P";
            this.btSEC_LE_P.Click += new System.EventHandler(this.btSEC_LE_P_Click);
            //
            // lbSEC_RI_P
            //
            this.lbSEC_RI_P.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbSEC_RI_P.Location = new System.Drawing.Point(217, 67);
            this.lbSEC_RI_P.Name = "lbSEC_RI_P";
            this.lbSEC_RI_P.Size = new System.Drawing.Size(90, 16);
            this.lbSEC_RI_P.Text = "lbSEC_RI_P";
            //
            // lbSEC_LE_P
            //
            this.lbSEC_LE_P.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbSEC_LE_P.Location = new System.Drawing.Point(89, 68);
            this.lbSEC_LE_P.Name = "lbSEC_LE_P";
            this.lbSEC_LE_P.Size = new System.Drawing.Size(90, 16);
            this.lbSEC_LE_P.Text = "lbSEC_LE_P";
            //
            // lbSEC_RI_L
            //
            this.lbSEC_RI_L.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbSEC_RI_L.Location = new System.Drawing.Point(219, 25);
            this.lbSEC_RI_L.Name = "lbSEC_RI_L";
            this.lbSEC_RI_L.Size = new System.Drawing.Size(90, 16);
            this.lbSEC_RI_L.Text = "lbSEC_RI_L";
            //
            // lbSEC_DA_C
            //
            this.lbSEC_DA_C.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline
                );
            this.lbSEC_DA_C.Location = new System.Drawing.Point(138, 2);
            this.lbSEC_DA_C.Name = "lbSEC_DA_C";
            this.lbSEC_DA_C.Size = new System.Drawing.Size(90, 16);
            this.lbSEC_DA_C.Text = "lbSEC_DA_C";
            //
            // lbSEC_BL_C
            //
            this.lbSEC_BL_C.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline
                );
            this.lbSEC_BL_C.Location = new System.Drawing.Point(1, 2);
            this.lbSEC_BL_C.Name = "lbSEC_BL_C";
            this.lbSEC_BL_C.Size = new System.Drawing.Size(90, 16);
            this.lbSEC_BL_C.Text = "lbSEC_BL_C";
            //
            // lbSEC_LE_C
            //
            this.lbSEC_LE_C.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline
                );
            this.lbSEC_LE_C.Location = new System.Drawing.Point(62, 9);
            this.lbSEC_LE_C.Name = "lbSEC_LE_C";
            this.lbSEC_LE_C.Size = new System.Drawing.Size(90, 16);
            this.lbSEC_LE_C.Text = "lbSEC_LE_C";
            //
            // lbSEC_RI_C
            //
            this.lbSEC_RI_C.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline
                );
            this.lbSEC_RI_C.Location = new System.Drawing.Point(227, 2);
            this.lbSEC_RI_C.Name = "lbSEC_RI_C";
            this.lbSEC_RI_C.Size = new System.Drawing.Size(90, 16);
            this.lbSEC_RI_C.Text = "lbSEC_RI_C";
            //
            // lbSEC_LE_L
            //
            this.lbSEC_LE_L.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbSEC_LE_L.Location = new System.Drawing.Point(85, 26);
            this.lbSEC_LE_L.Name = "lbSEC_LE_L";
            this.lbSEC_LE_L.Size = new System.Drawing.Size(90, 16);
            this.lbSEC_LE_L.Text = "lbSEC_LE_L";
            //
            // lbSEC_LI_C
            //
            this.lbSEC_LI_C.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbSEC_LI_C.Location = new System.Drawing.Point(1, 26);
            this.lbSEC_LI_C.Name = "lbSEC_LI_C";
            this.lbSEC_LI_C.Size = new System.Drawing.Size(85, 16);
            this.lbSEC_LI_C.Text = "lbSEC_LI_C";
            //
            // lbSEC_RES
            //
            this.lbSEC_RES.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbSEC_RES.Font = new System.Drawing.Font(
                    "Arial",
                    28.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbSEC_RES.Location = new System.Drawing.Point(11, 125);
            this.lbSEC_RES.Name = "lbSEC_RES";
            this.lbSEC_RES.Size = new System.Drawing.Size(298, 40);
            this.lbSEC_RES.Text = "lbSEC_RES";
            this.lbSEC_RES.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lbSEC_PO_C
            //
            this.lbSEC_PO_C.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbSEC_PO_C.Location = new System.Drawing.Point(1, 68);
            this.lbSEC_PO_C.Name = "lbSEC_PO_C";
            this.lbSEC_PO_C.Size = new System.Drawing.Size(90, 16);
            this.lbSEC_PO_C.Text = "lbSEC_PO_C";
            //
            // btSEC_RI_L
            //
            this.btSEC_RI_L.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btSEC_RI_L.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btSEC_RI_L.Location = new System.Drawing.Point(213, 44);
            this.btSEC_RI_L.Name = "btSEC_RI_L";
            this.btSEC_RI_L.Size = new System.Drawing.Size(95, 20);
            this.btSEC_RI_L.TabIndex = 30;
            this.btSEC_RI_L.Text = "btSEC_RI_L";
            this.btSEC_RI_L.Click += new System.EventHandler(this.btSEC_RI_L_Click);
            //
            // btSEC_LE_L
            //
            this.btSEC_LE_L.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btSEC_LE_L.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btSEC_LE_L.Location = new System.Drawing.Point(57, 45);
            this.btSEC_LE_L.Name = "btSEC_LE_L";
            this.btSEC_LE_L.Size = new System.Drawing.Size(100, 20);
            this.btSEC_LE_L.TabIndex = 29;
            this.btSEC_LE_L.Text = "btSEC_LE_L";
            this.btSEC_LE_L.Click += new System.EventHandler(this.btSEC_LE_L_Click);
            //
            // panTE_P1
            //
            this.panTE_P1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panTE_P1.Controls.Add(this.btATUP);
            this.panTE_P1.Controls.Add(this.btATDO);
            this.panTE_P1.Controls.Add(this.lbTE_ED);
            this.panTE_P1.Controls.Add(this.lbTE_EDM);
            this.panTE_P1.Controls.Add(this.lbTE_ME);
            this.panTE_P1.Controls.Add(this.txTE_ATID);
            this.panTE_P1.Location = new System.Drawing.Point(16, 68);
            this.panTE_P1.Name = "panTE_P1";
            this.panTE_P1.Size = new System.Drawing.Size(312, 183);
            //
            // btATUP
            //
            this.btATUP.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btATUP.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btATUP.Location = new System.Drawing.Point(238, 29);
            this.btATUP.Name = "btATUP";
            this.btATUP.Size = new System.Drawing.Size(20, 20);
            this.btATUP.TabIndex = 40;
            this.btATUP.Text = "+";
            this.btATUP.Click += new System.EventHandler(this.btATUP_Click);
            //
            // btATDO
            //
            this.btATDO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btATDO.Font = new System.Drawing.Font(
                    "Arial",
                    12.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btATDO.Location = new System.Drawing.Point(168, 29);
            this.btATDO.Name = "btATDO";
            this.btATDO.Size = new System.Drawing.Size(20, 20);
            this.btATDO.TabIndex = 39;
            this.btATDO.Text = "-";
            this.btATDO.Click += new System.EventHandler(this.btATDO_Click);
            //
            // lbTE_ED
            //
            this.lbTE_ED.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTE_ED.Location = new System.Drawing.Point(11, 77);
            this.lbTE_ED.Name = "lbTE_ED";
            this.lbTE_ED.Size = new System.Drawing.Size(120, 16);
            this.lbTE_ED.Text = "lbTE_ED";
            //
            // lbTE_EDM
            //
            this.lbTE_EDM.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbTE_EDM.Font = new System.Drawing.Font(
                    "Arial",
                    28.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTE_EDM.Location = new System.Drawing.Point(11, 98);
            this.lbTE_EDM.Name = "lbTE_EDM";
            this.lbTE_EDM.Size = new System.Drawing.Size(298, 44);
            this.lbTE_EDM.Text = "lbTE_EDM";
            this.lbTE_EDM.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lbTE_ME
            //
            this.lbTE_ME.Location = new System.Drawing.Point(11, 48);
            this.lbTE_ME.Name = "lbTE_ME";
            this.lbTE_ME.Size = new System.Drawing.Size(90, 23);
            this.lbTE_ME.Text = "lbTE_ME";
            //
            // txTE_ATID
            //
            this.txTE_ATID.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txTE_ATID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txTE_ATID.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.txTE_ATID.Location = new System.Drawing.Point(55, 10);
            this.txTE_ATID.MaxLength = 8;
            this.txTE_ATID.Multiline = false;
            this.txTE_ATID.Name = "txTE_ATID";
            this.txTE_ATID.Size = new System.Drawing.Size(91, 16);
            this.txTE_ATID.TabIndex = 37;
            this.txTE_ATID.Text = "txTE_ATID";
            this.txTE_ATID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txTE_ATID.TextChanged += new System.EventHandler(this.txTE_ATID_TextChanged);
            this.txTE_ATID.GotFocus += new System.EventHandler(this.txTE_ATID_GotFocus);
            this.txTE_ATID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txTE_ATID_KeyUp);
            this.txTE_ATID.LostFocus += new System.EventHandler(this.txTE_ATID_LostFocus);
            //
            // panPV_Meas
            //
            this.panPV_Meas.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panPV_Meas.Controls.Add(this.btPV_NE);
            this.panPV_Meas.Controls.Add(this.panPV_P1);
            this.panPV_Meas.Controls.Add(this.panPV_P2_OR);
            this.panPV_Meas.Controls.Add(this.btPV_OR);
            this.panPV_Meas.Controls.Add(this.btPV_UP);
            this.panPV_Meas.Controls.Add(this.btPV_P2);
            this.panPV_Meas.Controls.Add(this.btPV_P1);
            this.panPV_Meas.Controls.Add(this.btPV_HO);
            this.panPV_Meas.Controls.Add(this.btPV_ST);
            this.panPV_Meas.Controls.Add(this.lbPV_Meas);
            this.panPV_Meas.Controls.Add(this.panPVL2);
            this.panPV_Meas.Controls.Add(this.panPVL1);
            this.panPV_Meas.Controls.Add(this.panPV_P2);
            this.panPV_Meas.Location = new System.Drawing.Point(772, 506);
            this.panPV_Meas.Name = "panPV_Meas";
            this.panPV_Meas.Size = new System.Drawing.Size(696, 500);
            this.panPV_Meas.Tag = "";
            this.panPV_Meas.GotFocus += new System.EventHandler(this.panPV_Meas_GotFocus);
            //
            // btPV_NE
            //
            this.btPV_NE.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btPV_NE.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btPV_NE.Location = new System.Drawing.Point(318, 24);
            this.btPV_NE.Name = "btPV_NE";
            this.btPV_NE.Size = new System.Drawing.Size(70, 25);
            this.btPV_NE.TabIndex = 83;
            this.btPV_NE.Text = "PV_NE";
            this.btPV_NE.Click += new System.EventHandler(this.btPV_NE_Click);
            //
            // panPV_P1
            //
            this.panPV_P1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panPV_P1.Controls.Add(this.lbPV_CENTRER);
            this.panPV_P1.Controls.Add(this.txPV_OFFSET);
            this.panPV_P1.Controls.Add(this.lbPV_OFFSET);
            this.panPV_P1.Controls.Add(this.lbPV_CENTRE);
            this.panPV_P1.Controls.Add(this.lbPV_RESULT);
            this.panPV_P1.Controls.Add(this.lbPV_ATID);
            this.panPV_P1.Controls.Add(this.lbPV_HEIGHT);
            this.panPV_P1.Controls.Add(this.txPV_ATID);
            this.panPV_P1.Location = new System.Drawing.Point(211, 60);
            this.panPV_P1.Name = "panPV_P1";
            this.panPV_P1.Size = new System.Drawing.Size(312, 183);
            //
            // lbPV_CENTRER
            //
            this.lbPV_CENTRER.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbPV_CENTRER.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbPV_CENTRER.Location = new System.Drawing.Point(209, 71);
            this.lbPV_CENTRER.Name = "lbPV_CENTRER";
            this.lbPV_CENTRER.Size = new System.Drawing.Size(91, 16);
            this.lbPV_CENTRER.Text = "lbPV_CENTRER";
            this.lbPV_CENTRER.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // txPV_OFFSET
            //
            this.txPV_OFFSET.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txPV_OFFSET.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txPV_OFFSET.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.txPV_OFFSET.Location = new System.Drawing.Point(209, 41);
            this.txPV_OFFSET.MaxLength = 8;
            this.txPV_OFFSET.Multiline = true;
            this.txPV_OFFSET.Name = "txPV_OFFSET";
            this.txPV_OFFSET.Size = new System.Drawing.Size(91, 16);
            this.txPV_OFFSET.TabIndex = 44;
            this.txPV_OFFSET.Text = "txPV_OFFSET";
            this.txPV_OFFSET.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txPV_OFFSET.TextChanged += new System.EventHandler(this.txPV_OFFSET_TextChanged);
            this.txPV_OFFSET.GotFocus += new System.EventHandler(this.txPV_OFFSET_GotFocus);
            this.txPV_OFFSET.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txPV_OFFSET_KeyUp);
            this.txPV_OFFSET.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txPV_OFFSET_KeyPress);
            //
            // lbPV_OFFSET
            //
            this.lbPV_OFFSET.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbPV_OFFSET.Location = new System.Drawing.Point(11, 41);
            this.lbPV_OFFSET.Name = "lbPV_OFFSET";
            this.lbPV_OFFSET.Size = new System.Drawing.Size(120, 16);
            this.lbPV_OFFSET.Text = "lbPV_OFFSET";
            //
            // lbPV_CENTRE
            //
            this.lbPV_CENTRE.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbPV_CENTRE.Location = new System.Drawing.Point(11, 72);
            this.lbPV_CENTRE.Name = "lbPV_CENTRE";
            this.lbPV_CENTRE.Size = new System.Drawing.Size(120, 16);
            this.lbPV_CENTRE.Text = "lbPV_CENTRE";
            //
            // lbPV_RESULT
            //
            this.lbPV_RESULT.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbPV_RESULT.Location = new System.Drawing.Point(11, 112);
            this.lbPV_RESULT.Name = "lbPV_RESULT";
            this.lbPV_RESULT.Size = new System.Drawing.Size(120, 16);
            this.lbPV_RESULT.Text = "lbPV_RESULT";
            //
            // lbPV_ATID
            //
            this.lbPV_ATID.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbPV_ATID.Location = new System.Drawing.Point(11, 9);
            this.lbPV_ATID.Name = "lbPV_ATID";
            this.lbPV_ATID.Size = new System.Drawing.Size(120, 16);
            this.lbPV_ATID.Text = "lbPV_ATID";
            //
            // lbPV_HEIGHT
            //
            this.lbPV_HEIGHT.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbPV_HEIGHT.Font = new System.Drawing.Font(
                    "Arial",
                    28.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbPV_HEIGHT.Location = new System.Drawing.Point(11, 133);
            this.lbPV_HEIGHT.Name = "lbPV_HEIGHT";
            this.lbPV_HEIGHT.Size = new System.Drawing.Size(298, 44);
            this.lbPV_HEIGHT.Text = "lbPV_HEIGHT";
            this.lbPV_HEIGHT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // txPV_ATID
            //
            this.txPV_ATID.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txPV_ATID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txPV_ATID.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.txPV_ATID.Location = new System.Drawing.Point(209, 9);
            this.txPV_ATID.MaxLength = 8;
            this.txPV_ATID.Multiline = false;
            this.txPV_ATID.Name = "txPV_ATID";
            this.txPV_ATID.Size = new System.Drawing.Size(91, 16);
            this.txPV_ATID.TabIndex = 37;
            this.txPV_ATID.Text = "txPV_ATID";
            this.txPV_ATID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txPV_ATID.GotFocus += new System.EventHandler(this.txPV_ATID_GotFocus);
            this.txPV_ATID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txPV_ATID_KeyUp);
            //
            // panPV_P2_OR
            //
            this.panPV_P2_OR.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panPV_P2_OR.Controls.Add(this.lbPV_P2_ORM);
            this.panPV_P2_OR.Controls.Add(this.lbPV_P2_ORC);
            this.panPV_P2_OR.Controls.Add(this.lbPV_P2_CORC);
            this.panPV_P2_OR.Controls.Add(this.lbPV_P2_CORM);
            this.panPV_P2_OR.Location = new System.Drawing.Point(17, 61);
            this.panPV_P2_OR.Name = "panPV_P2_OR";
            this.panPV_P2_OR.Size = new System.Drawing.Size(312, 183);
            //
            // lbPV_P2_ORM
            //
            this.lbPV_P2_ORM.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbPV_P2_ORM.Font = new System.Drawing.Font(
                    "Arial",
                    28.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbPV_P2_ORM.Location = new System.Drawing.Point(7, 44);
            this.lbPV_P2_ORM.Name = "lbPV_P2_ORM";
            this.lbPV_P2_ORM.Size = new System.Drawing.Size(298, 44);
            this.lbPV_P2_ORM.Text = "lbPV_P2_ORM";
            this.lbPV_P2_ORM.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lbPV_P2_ORC
            //
            this.lbPV_P2_ORC.Location = new System.Drawing.Point(11, 19);
            this.lbPV_P2_ORC.Name = "lbPV_P2_ORC";
            this.lbPV_P2_ORC.Size = new System.Drawing.Size(90, 23);
            this.lbPV_P2_ORC.Text = "lbPV_P2_ORC";
            //
            // lbPV_P2_CORC
            //
            this.lbPV_P2_CORC.Font = new System.Drawing.Font(
                    "Arial",
                    10.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbPV_P2_CORC.Location = new System.Drawing.Point(11, 100);
            this.lbPV_P2_CORC.Name = "lbPV_P2_CORC";
            this.lbPV_P2_CORC.Size = new System.Drawing.Size(120, 16);
            this.lbPV_P2_CORC.Text = "lbPV_P2_CORC";
            //
            // lbPV_P2_CORM
            //
            this.lbPV_P2_CORM.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbPV_P2_CORM.Font = new System.Drawing.Font(
                    "Arial",
                    28.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbPV_P2_CORM.Location = new System.Drawing.Point(11, 128);
            this.lbPV_P2_CORM.Name = "lbPV_P2_CORM";
            this.lbPV_P2_CORM.Size = new System.Drawing.Size(298, 44);
            this.lbPV_P2_CORM.Text = "lbPV_P2_CORM";
            this.lbPV_P2_CORM.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // btPV_OR
            //
            this.btPV_OR.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btPV_OR.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btPV_OR.Location = new System.Drawing.Point(239, 24);
            this.btPV_OR.Name = "btPV_OR";
            this.btPV_OR.Size = new System.Drawing.Size(70, 25);
            this.btPV_OR.TabIndex = 55;
            this.btPV_OR.Text = "PV_OR";
            this.btPV_OR.Click += new System.EventHandler(this.btPV_OR_Click);
            //
            // btPV_UP
            //
            this.btPV_UP.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btPV_UP.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btPV_UP.Location = new System.Drawing.Point(163, 24);
            this.btPV_UP.Name = "btPV_UP";
            this.btPV_UP.Size = new System.Drawing.Size(70, 25);
            this.btPV_UP.TabIndex = 36;
            this.btPV_UP.Text = "PV_UP";
            this.btPV_UP.Click += new System.EventHandler(this.btPV_UP_Click);
            //
            // btPV_P2
            //
            this.btPV_P2.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btPV_P2.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btPV_P2.Location = new System.Drawing.Point(407, 4);
            this.btPV_P2.Name = "btPV_P2";
            this.btPV_P2.Size = new System.Drawing.Size(75, 25);
            this.btPV_P2.TabIndex = 24;
            this.btPV_P2.Text = "PV_P2";
            this.btPV_P2.Click += new System.EventHandler(this.btPV_P2_Click);
            //
            // btPV_P1
            //
            this.btPV_P1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btPV_P1.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btPV_P1.Location = new System.Drawing.Point(322, 4);
            this.btPV_P1.Name = "btPV_P1";
            this.btPV_P1.Size = new System.Drawing.Size(75, 25);
            this.btPV_P1.TabIndex = 22;
            this.btPV_P1.Text = "PV_P1";
            this.btPV_P1.Click += new System.EventHandler(this.btPV_P1_Click);
            //
            // btPV_HO
            //
            this.btPV_HO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btPV_HO.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btPV_HO.Location = new System.Drawing.Point(7, 24);
            this.btPV_HO.Name = "btPV_HO";
            this.btPV_HO.Size = new System.Drawing.Size(70, 25);
            this.btPV_HO.TabIndex = 18;
            this.btPV_HO.Text = "PV_HO";
            this.btPV_HO.Click += new System.EventHandler(this.btPV_HO_Click);
            //
            // btPV_ST
            //
            this.btPV_ST.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btPV_ST.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btPV_ST.Location = new System.Drawing.Point(87, 24);
            this.btPV_ST.Name = "btPV_ST";
            this.btPV_ST.Size = new System.Drawing.Size(70, 25);
            this.btPV_ST.TabIndex = 9;
            this.btPV_ST.Text = "PV_ST";
            this.btPV_ST.Click += new System.EventHandler(this.btPV_ST_Click);
            //
            // lbPV_Meas
            //
            this.lbPV_Meas.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbPV_Meas.Font = new System.Drawing.Font(
                    "Arial",
                    12.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbPV_Meas.Location = new System.Drawing.Point(5, 3);
            this.lbPV_Meas.Name = "lbPV_Meas";
            this.lbPV_Meas.Size = new System.Drawing.Size(72, 25);
            this.lbPV_Meas.Text = "lbPV_Meas";
            //
            // panPVL2
            //
            this.panPVL2.BackColor = System.Drawing.Color.Black;
            this.panPVL2.Location = new System.Drawing.Point(87, 13);
            this.panPVL2.Name = "panPVL2";
            this.panPVL2.Size = new System.Drawing.Size(139, 4);
            //
            // panPVL1
            //
            this.panPVL1.BackColor = System.Drawing.Color.Black;
            this.panPVL1.Location = new System.Drawing.Point(87, 3);
            this.panPVL1.Name = "panPVL1";
            this.panPVL1.Size = new System.Drawing.Size(139, 4);
            //
            // panPV_P2
            //
            this.panPV_P2.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panPV_P2.Controls.Add(this.txPV_VIEW);
            this.panPV_P2.Location = new System.Drawing.Point(346, 60);
            this.panPV_P2.Name = "panPV_P2";
            this.panPV_P2.Size = new System.Drawing.Size(312, 183);
            //
            // txPV_VIEW
            //
            this.txPV_VIEW.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txPV_VIEW.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txPV_VIEW.Font = new System.Drawing.Font(
                    "Courier New",
                    10.0f,
                    System.Drawing.FontStyle.Regular
                );
            this.txPV_VIEW.Location = new System.Drawing.Point(22, 43);
            this.txPV_VIEW.MaxLength = 0;
            this.txPV_VIEW.Multiline = true;
            this.txPV_VIEW.Name = "txPV_VIEW";
            this.txPV_VIEW.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txPV_VIEW.Size = new System.Drawing.Size(262, 120);
            this.txPV_VIEW.TabIndex = 39;
            this.txPV_VIEW.Text = "txPV_VIEW";
            this.txPV_VIEW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txPV_VIEW_KeyDown);
            this.txPV_VIEW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txPV_VIEW_KeyPress);
            //
            // panTF_Meas
            //
            this.panTF_Meas.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panTF_Meas.Controls.Add(this.lbTF_R);
            this.panTF_Meas.Controls.Add(this.lbTF_M3_M);
            this.panTF_Meas.Controls.Add(this.lbTF_M2_M);
            this.panTF_Meas.Controls.Add(this.lbTF_M1_M);
            this.panTF_Meas.Controls.Add(this.lbTF_O_M);
            this.panTF_Meas.Controls.Add(this.btTF_M3);
            this.panTF_Meas.Controls.Add(this.btTF_M2);
            this.panTF_Meas.Controls.Add(this.lbTF_M);
            this.panTF_Meas.Controls.Add(this.lbTF_O);
            this.panTF_Meas.Controls.Add(this.btTF_DO);
            this.panTF_Meas.Controls.Add(this.btTF_ST);
            this.panTF_Meas.Controls.Add(this.btTF_UP);
            this.panTF_Meas.Controls.Add(this.btTF_HO);
            this.panTF_Meas.Controls.Add(this.lbTF_Meas);
            this.panTF_Meas.Controls.Add(this.btTF_M1);
            this.panTF_Meas.Controls.Add(this.btTF_O);
            this.panTF_Meas.Controls.Add(this.panTFL2);
            this.panTF_Meas.Controls.Add(this.panTFL1);
            this.panTF_Meas.Location = new System.Drawing.Point(403, 22);
            this.panTF_Meas.Name = "panTF_Meas";
            this.panTF_Meas.Size = new System.Drawing.Size(228, 161);
            //
            // lbTF_R
            //
            this.lbTF_R.Location = new System.Drawing.Point(75, 39);
            this.lbTF_R.Name = "lbTF_R";
            this.lbTF_R.Size = new System.Drawing.Size(74, 23);
            this.lbTF_R.Text = "lbTF_R";
            //
            // lbTF_M3_M
            //
            this.lbTF_M3_M.Location = new System.Drawing.Point(150, 80);
            this.lbTF_M3_M.Name = "lbTF_M3_M";
            this.lbTF_M3_M.Size = new System.Drawing.Size(74, 23);
            this.lbTF_M3_M.Text = "lbTF_M3_M";
            //
            // lbTF_M2_M
            //
            this.lbTF_M2_M.Location = new System.Drawing.Point(150, 57);
            this.lbTF_M2_M.Name = "lbTF_M2_M";
            this.lbTF_M2_M.Size = new System.Drawing.Size(74, 23);
            this.lbTF_M2_M.Text = "lbTF_M2_M";
            //
            // lbTF_M1_M
            //
            this.lbTF_M1_M.Location = new System.Drawing.Point(150, 37);
            this.lbTF_M1_M.Name = "lbTF_M1_M";
            this.lbTF_M1_M.Size = new System.Drawing.Size(74, 23);
            this.lbTF_M1_M.Text = "lbTF_M1_M";
            //
            // lbTF_O_M
            //
            this.lbTF_O_M.Location = new System.Drawing.Point(150, 19);
            this.lbTF_O_M.Name = "lbTF_O_M";
            this.lbTF_O_M.Size = new System.Drawing.Size(74, 23);
            this.lbTF_O_M.Text = "lbTF_O_M";
            //
            // btTF_M3
            //
            this.btTF_M3.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btTF_M3.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTF_M3.Location = new System.Drawing.Point(75, 110);
            this.btTF_M3.Name = "btTF_M3";
            this.btTF_M3.Size = new System.Drawing.Size(85, 25);
            this.btTF_M3.TabIndex = 19;
            this.btTF_M3.Text = "btTF_M3";
            this.btTF_M3.Click += new System.EventHandler(this.btTF_M3_Click);
            //
            // btTF_M2
            //
            this.btTF_M2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btTF_M2.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTF_M2.Location = new System.Drawing.Point(76, 85);
            this.btTF_M2.Name = "btTF_M2";
            this.btTF_M2.Size = new System.Drawing.Size(85, 25);
            this.btTF_M2.TabIndex = 18;
            this.btTF_M2.Text = "btTF_M2";
            this.btTF_M2.Click += new System.EventHandler(this.btTF_M2_Click);
            //
            // lbTF_M
            //
            this.lbTF_M.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbTF_M.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTF_M.Location = new System.Drawing.Point(1, 55);
            this.lbTF_M.Name = "lbTF_M";
            this.lbTF_M.Size = new System.Drawing.Size(85, 20);
            this.lbTF_M.Text = "lbTF_M";
            //
            // lbTF_O
            //
            this.lbTF_O.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbTF_O.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTF_O.Location = new System.Drawing.Point(1, 30);
            this.lbTF_O.Name = "lbTF_O";
            this.lbTF_O.Size = new System.Drawing.Size(85, 20);
            this.lbTF_O.Text = "lbTF_O";
            //
            // btTF_DO
            //
            this.btTF_DO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTF_DO.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTF_DO.Location = new System.Drawing.Point(150, 110);
            this.btTF_DO.Name = "btTF_DO";
            this.btTF_DO.Size = new System.Drawing.Size(75, 25);
            this.btTF_DO.TabIndex = 14;
            this.btTF_DO.Text = "btTF_DO";
            this.btTF_DO.Click += new System.EventHandler(this.btTF_DO_Click);
            //
            // btTF_ST
            //
            this.btTF_ST.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTF_ST.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTF_ST.Location = new System.Drawing.Point(150, 135);
            this.btTF_ST.Name = "btTF_ST";
            this.btTF_ST.Size = new System.Drawing.Size(75, 25);
            this.btTF_ST.TabIndex = 13;
            this.btTF_ST.Text = "btTF_ST";
            this.btTF_ST.Click += new System.EventHandler(this.btTF_ST_Click);
            //
            // btTF_UP
            //
            this.btTF_UP.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTF_UP.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTF_UP.Location = new System.Drawing.Point(76, 135);
            this.btTF_UP.Name = "btTF_UP";
            this.btTF_UP.Size = new System.Drawing.Size(75, 25);
            this.btTF_UP.TabIndex = 9;
            this.btTF_UP.Text = "btTF_UP";
            this.btTF_UP.Click += new System.EventHandler(this.btTF_UP_Click);
            //
            // btTF_HO
            //
            this.btTF_HO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTF_HO.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTF_HO.Location = new System.Drawing.Point(1, 135);
            this.btTF_HO.Name = "btTF_HO";
            this.btTF_HO.Size = new System.Drawing.Size(75, 25);
            this.btTF_HO.TabIndex = 8;
            this.btTF_HO.Text = "btTF_HO";
            this.btTF_HO.Click += new System.EventHandler(this.btTF_HO_Click);
            //
            // lbTF_Meas
            //
            this.lbTF_Meas.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbTF_Meas.Font = new System.Drawing.Font(
                    "Arial",
                    12.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTF_Meas.Location = new System.Drawing.Point(1, 6);
            this.lbTF_Meas.Name = "lbTF_Meas";
            this.lbTF_Meas.Size = new System.Drawing.Size(85, 25);
            this.lbTF_Meas.Text = "lbTF_Meas";
            //
            // btTF_M1
            //
            this.btTF_M1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btTF_M1.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTF_M1.Location = new System.Drawing.Point(1, 112);
            this.btTF_M1.Name = "btTF_M1";
            this.btTF_M1.Size = new System.Drawing.Size(85, 25);
            this.btTF_M1.TabIndex = 3;
            this.btTF_M1.Text = "btTF_M1";
            this.btTF_M1.Click += new System.EventHandler(this.btTF_M1_Click);
            //
            // btTF_O
            //
            this.btTF_O.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btTF_O.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTF_O.Location = new System.Drawing.Point(1, 85);
            this.btTF_O.Name = "btTF_O";
            this.btTF_O.Size = new System.Drawing.Size(65, 25);
            this.btTF_O.TabIndex = 2;
            this.btTF_O.Text = "btTF_O";
            this.btTF_O.Click += new System.EventHandler(this.btTF_O_Click);
            //
            // panTFL2
            //
            this.panTFL2.BackColor = System.Drawing.Color.Black;
            this.panTFL2.Location = new System.Drawing.Point(80, 12);
            this.panTFL2.Name = "panTFL2";
            this.panTFL2.Size = new System.Drawing.Size(139, 4);
            //
            // panTFL1
            //
            this.panTFL1.BackColor = System.Drawing.Color.Black;
            this.panTFL1.Location = new System.Drawing.Point(80, 3);
            this.panTFL1.Name = "panTFL1";
            this.panTFL1.Size = new System.Drawing.Size(139, 4);
            //
            // panTC_Last
            //
            this.panTC_Last.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panTC_Last.Controls.Add(this.lbTCL_M_M);
            this.panTC_Last.Controls.Add(this.lbTCL_O_M);
            this.panTC_Last.Controls.Add(this.lbTCL_M);
            this.panTC_Last.Controls.Add(this.lbTCL_O);
            this.panTC_Last.Controls.Add(this.btTCL_UP);
            this.panTC_Last.Controls.Add(this.btTCL_DO);
            this.panTC_Last.Controls.Add(this.btTCL_HO);
            this.panTC_Last.Controls.Add(this.lbTC_Last);
            this.panTC_Last.Controls.Add(this.panTCLL2);
            this.panTC_Last.Controls.Add(this.panTCLL1);
            this.panTC_Last.Location = new System.Drawing.Point(378, 40);
            this.panTC_Last.Name = "panTC_Last";
            this.panTC_Last.Size = new System.Drawing.Size(228, 161);
            //
            // lbTCL_M_M
            //
            this.lbTCL_M_M.Location = new System.Drawing.Point(3, 100);
            this.lbTCL_M_M.Name = "lbTCL_M_M";
            this.lbTCL_M_M.Size = new System.Drawing.Size(76, 23);
            this.lbTCL_M_M.Text = "lbTCL_M_M";
            //
            // lbTCL_O_M
            //
            this.lbTCL_O_M.Location = new System.Drawing.Point(5, 55);
            this.lbTCL_O_M.Name = "lbTCL_O_M";
            this.lbTCL_O_M.Size = new System.Drawing.Size(74, 23);
            this.lbTCL_O_M.Text = "lbTCL_O_M";
            //
            // lbTCL_M
            //
            this.lbTCL_M.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbTCL_M.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTCL_M.Location = new System.Drawing.Point(3, 80);
            this.lbTCL_M.Name = "lbTCL_M";
            this.lbTCL_M.Size = new System.Drawing.Size(85, 25);
            this.lbTCL_M.Text = "lbTCL_M";
            //
            // lbTCL_O
            //
            this.lbTCL_O.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbTCL_O.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTCL_O.Location = new System.Drawing.Point(5, 35);
            this.lbTCL_O.Name = "lbTCL_O";
            this.lbTCL_O.Size = new System.Drawing.Size(85, 25);
            this.lbTCL_O.Text = "lbTCL_O";
            //
            // btTCL_UP
            //
            this.btTCL_UP.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTCL_UP.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTCL_UP.Location = new System.Drawing.Point(153, 135);
            this.btTCL_UP.Name = "btTCL_UP";
            this.btTCL_UP.Size = new System.Drawing.Size(75, 25);
            this.btTCL_UP.TabIndex = 14;
            this.btTCL_UP.Text = "btTCL_UP";
            this.btTCL_UP.Click += new System.EventHandler(this.btTCL_UP_Click);
            //
            // btTCL_DO
            //
            this.btTCL_DO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTCL_DO.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTCL_DO.Location = new System.Drawing.Point(77, 135);
            this.btTCL_DO.Name = "btTCL_DO";
            this.btTCL_DO.Size = new System.Drawing.Size(75, 25);
            this.btTCL_DO.TabIndex = 13;
            this.btTCL_DO.Text = "btTCL_DO";
            this.btTCL_DO.Click += new System.EventHandler(this.btTCL_DO_Click);
            //
            // btTCL_HO
            //
            this.btTCL_HO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTCL_HO.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTCL_HO.Location = new System.Drawing.Point(1, 135);
            this.btTCL_HO.Name = "btTCL_HO";
            this.btTCL_HO.Size = new System.Drawing.Size(75, 25);
            this.btTCL_HO.TabIndex = 8;
            this.btTCL_HO.Text = "btTCL_HO";
            this.btTCL_HO.Click += new System.EventHandler(this.btTCL_HO_Click);
            //
            // lbTC_Last
            //
            this.lbTC_Last.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbTC_Last.Font = new System.Drawing.Font(
                    "Arial",
                    12.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTC_Last.Location = new System.Drawing.Point(3, 5);
            this.lbTC_Last.Name = "lbTC_Last";
            this.lbTC_Last.Size = new System.Drawing.Size(85, 25);
            this.lbTC_Last.Text = "lbTC_Last";
            //
            // panTCLL2
            //
            this.panTCLL2.BackColor = System.Drawing.Color.Black;
            this.panTCLL2.Location = new System.Drawing.Point(61, 126);
            this.panTCLL2.Name = "panTCLL2";
            this.panTCLL2.Size = new System.Drawing.Size(139, 4);
            //
            // panTCLL1
            //
            this.panTCLL1.BackColor = System.Drawing.Color.Black;
            this.panTCLL1.Location = new System.Drawing.Point(61, 28);
            this.panTCLL1.Name = "panTCLL1";
            this.panTCLL1.Size = new System.Drawing.Size(139, 4);
            //
            // panTF_Last
            //
            this.panTF_Last.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panTF_Last.Controls.Add(this.lbTFL_O_M);
            this.panTF_Last.Controls.Add(this.lbTFL_M2_M);
            this.panTF_Last.Controls.Add(this.lbTFL_M3_M);
            this.panTF_Last.Controls.Add(this.lbTFL_M1_M);
            this.panTF_Last.Controls.Add(this.lbTFL_M);
            this.panTF_Last.Controls.Add(this.lbTFL_O);
            this.panTF_Last.Controls.Add(this.btTFL_UP);
            this.panTF_Last.Controls.Add(this.btTFL_DO);
            this.panTF_Last.Controls.Add(this.btTFL_HO);
            this.panTF_Last.Controls.Add(this.lbTF_Last);
            this.panTF_Last.Controls.Add(this.panTFLL2);
            this.panTF_Last.Controls.Add(this.panTFLL1);
            this.panTF_Last.Location = new System.Drawing.Point(437, 7);
            this.panTF_Last.Name = "panTF_Last";
            this.panTF_Last.Size = new System.Drawing.Size(228, 161);
            //
            // lbTFL_O_M
            //
            this.lbTFL_O_M.Location = new System.Drawing.Point(75, 39);
            this.lbTFL_O_M.Name = "lbTFL_O_M";
            this.lbTFL_O_M.Size = new System.Drawing.Size(74, 23);
            this.lbTFL_O_M.Text = "lbTFL_O_M";
            //
            // lbTFL_M2_M
            //
            this.lbTFL_M2_M.Location = new System.Drawing.Point(12, 99);
            this.lbTFL_M2_M.Name = "lbTFL_M2_M";
            this.lbTFL_M2_M.Size = new System.Drawing.Size(90, 23);
            this.lbTFL_M2_M.Text = "lbTFL_M2_M";
            //
            // lbTFL_M3_M
            //
            this.lbTFL_M3_M.Location = new System.Drawing.Point(121, 84);
            this.lbTFL_M3_M.Name = "lbTFL_M3_M";
            this.lbTFL_M3_M.Size = new System.Drawing.Size(90, 23);
            this.lbTFL_M3_M.Text = "lbTFL_M3_M";
            //
            // lbTFL_M1_M
            //
            this.lbTFL_M1_M.Location = new System.Drawing.Point(12, 76);
            this.lbTFL_M1_M.Name = "lbTFL_M1_M";
            this.lbTFL_M1_M.Size = new System.Drawing.Size(90, 23);
            this.lbTFL_M1_M.Text = "lbTFL_M1_M";
            //
            // lbTFL_M
            //
            this.lbTFL_M.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbTFL_M.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTFL_M.Location = new System.Drawing.Point(1, 55);
            this.lbTFL_M.Name = "lbTFL_M";
            this.lbTFL_M.Size = new System.Drawing.Size(85, 20);
            this.lbTFL_M.Text = "lbTFL_M";
            //
            // lbTFL_O
            //
            this.lbTFL_O.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbTFL_O.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTFL_O.Location = new System.Drawing.Point(3, 28);
            this.lbTFL_O.Name = "lbTFL_O";
            this.lbTFL_O.Size = new System.Drawing.Size(85, 20);
            this.lbTFL_O.Text = "lbTFL_O";
            //
            // btTFL_UP
            //
            this.btTFL_UP.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTFL_UP.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTFL_UP.Location = new System.Drawing.Point(150, 135);
            this.btTFL_UP.Name = "btTFL_UP";
            this.btTFL_UP.Size = new System.Drawing.Size(75, 25);
            this.btTFL_UP.TabIndex = 13;
            this.btTFL_UP.Text = "btTFL_UP";
            this.btTFL_UP.Click += new System.EventHandler(this.btTFL_UP_Click);
            //
            // btTFL_DO
            //
            this.btTFL_DO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTFL_DO.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTFL_DO.Location = new System.Drawing.Point(76, 135);
            this.btTFL_DO.Name = "btTFL_DO";
            this.btTFL_DO.Size = new System.Drawing.Size(75, 25);
            this.btTFL_DO.TabIndex = 9;
            this.btTFL_DO.Text = "btTFL_DO";
            this.btTFL_DO.Click += new System.EventHandler(this.btTFL_DO_Click);
            //
            // btTFL_HO
            //
            this.btTFL_HO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btTFL_HO.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btTFL_HO.Location = new System.Drawing.Point(1, 135);
            this.btTFL_HO.Name = "btTFL_HO";
            this.btTFL_HO.Size = new System.Drawing.Size(75, 25);
            this.btTFL_HO.TabIndex = 8;
            this.btTFL_HO.Text = "btTFL_HO";
            this.btTFL_HO.Click += new System.EventHandler(this.btTFL_HO_Click);
            //
            // lbTF_Last
            //
            this.lbTF_Last.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbTF_Last.Font = new System.Drawing.Font(
                    "Arial",
                    12.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbTF_Last.Location = new System.Drawing.Point(1, 6);
            this.lbTF_Last.Name = "lbTF_Last";
            this.lbTF_Last.Size = new System.Drawing.Size(85, 25);
            this.lbTF_Last.Text = "lbTF_Last";
            //
            // panTFLL2
            //
            this.panTFLL2.BackColor = System.Drawing.Color.Black;
            this.panTFLL2.Location = new System.Drawing.Point(80, 12);
            this.panTFLL2.Name = "panTFLL2";
            this.panTFLL2.Size = new System.Drawing.Size(139, 4);
            //
            // panTFLL1
            //
            this.panTFLL1.BackColor = System.Drawing.Color.Black;
            this.panTFLL1.Location = new System.Drawing.Point(80, 3);
            this.panTFLL1.Name = "panTFLL1";
            this.panTFLL1.Size = new System.Drawing.Size(139, 4);
            //
            // panHF_Meas
            //
            this.panHF_Meas.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panHF_Meas.Controls.Add(this.lbHF_C_M);
            this.panHF_Meas.Controls.Add(this.btHF_C);
            this.panHF_Meas.Controls.Add(this.lbHF_C);
            this.panHF_Meas.Controls.Add(this.lbHF_O_M);
            this.panHF_Meas.Controls.Add(this.lbHF_M2_M);
            this.panHF_Meas.Controls.Add(this.lbHF_M1_M);
            this.panHF_Meas.Controls.Add(this.btHF_M1);
            this.panHF_Meas.Controls.Add(this.lbHF_M);
            this.panHF_Meas.Controls.Add(this.lbHF_O);
            this.panHF_Meas.Controls.Add(this.btHF_DO);
            this.panHF_Meas.Controls.Add(this.btHF_ST);
            this.panHF_Meas.Controls.Add(this.btHF_UP);
            this.panHF_Meas.Controls.Add(this.btHF_HO);
            this.panHF_Meas.Controls.Add(this.lbHF_Meas);
            this.panHF_Meas.Controls.Add(this.btHF_M2);
            this.panHF_Meas.Controls.Add(this.btHF_O);
            this.panHF_Meas.Controls.Add(this.panHFL2);
            this.panHF_Meas.Controls.Add(this.panHFL1);
            this.panHF_Meas.Location = new System.Drawing.Point(935, 34);
            this.panHF_Meas.Name = "panHF_Meas";
            this.panHF_Meas.Size = new System.Drawing.Size(228, 161);
            //
            // lbHF_C_M
            //
            this.lbHF_C_M.Location = new System.Drawing.Point(75, 60);
            this.lbHF_C_M.Name = "lbHF_C_M";
            this.lbHF_C_M.Size = new System.Drawing.Size(74, 23);
            this.lbHF_C_M.Text = "lbHF_C_M";
            //
            // btHF_C
            //
            this.btHF_C.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btHF_C.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btHF_C.Location = new System.Drawing.Point(75, 85);
            this.btHF_C.Name = "btHF_C";
            this.btHF_C.Size = new System.Drawing.Size(85, 25);
            this.btHF_C.TabIndex = 27;
            this.btHF_C.Text = "btHF_C";
            this.btHF_C.Click += new System.EventHandler(this.btHF_C_Click);
            //
            // lbHF_C
            //
            this.lbHF_C.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbHF_C.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbHF_C.Location = new System.Drawing.Point(3, 63);
            this.lbHF_C.Name = "lbHF_C";
            this.lbHF_C.Size = new System.Drawing.Size(85, 20);
            this.lbHF_C.Text = "lbHF_C";
            //
            // lbHF_O_M
            //
            this.lbHF_O_M.Location = new System.Drawing.Point(75, 39);
            this.lbHF_O_M.Name = "lbHF_O_M";
            this.lbHF_O_M.Size = new System.Drawing.Size(74, 23);
            this.lbHF_O_M.Text = "lbHF_O_M";
            //
            // lbHF_M2_M
            //
            this.lbHF_M2_M.Location = new System.Drawing.Point(150, 37);
            this.lbHF_M2_M.Name = "lbHF_M2_M";
            this.lbHF_M2_M.Size = new System.Drawing.Size(74, 23);
            this.lbHF_M2_M.Text = "lbHF_M2_M";
            //
            // lbHF_M1_M
            //
            this.lbHF_M1_M.Location = new System.Drawing.Point(150, 19);
            this.lbHF_M1_M.Name = "lbHF_M1_M";
            this.lbHF_M1_M.Size = new System.Drawing.Size(74, 23);
            this.lbHF_M1_M.Text = "lbHF_M1_M";
            //
            // btHF_M1
            //
            this.btHF_M1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btHF_M1.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btHF_M1.Location = new System.Drawing.Point(75, 110);
            this.btHF_M1.Name = "btHF_M1";
            this.btHF_M1.Size = new System.Drawing.Size(85, 25);
            this.btHF_M1.TabIndex = 19;
            this.btHF_M1.Text = "btHF_M1";
            this.btHF_M1.Click += new System.EventHandler(this.btHF_M1_Click);
            //
            // lbHF_M
            //
            this.lbHF_M.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbHF_M.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbHF_M.Location = new System.Drawing.Point(1, 43);
            this.lbHF_M.Name = "lbHF_M";
            this.lbHF_M.Size = new System.Drawing.Size(85, 20);
            this.lbHF_M.Text = "lbHF_M";
            //
            // lbHF_O
            //
            this.lbHF_O.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbHF_O.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbHF_O.Location = new System.Drawing.Point(1, 22);
            this.lbHF_O.Name = "lbHF_O";
            this.lbHF_O.Size = new System.Drawing.Size(85, 20);
            this.lbHF_O.Text = "lbHF_O";
            //
            // btHF_DO
            //
            this.btHF_DO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btHF_DO.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btHF_DO.Location = new System.Drawing.Point(150, 110);
            this.btHF_DO.Name = "btHF_DO";
            this.btHF_DO.Size = new System.Drawing.Size(75, 25);
            this.btHF_DO.TabIndex = 14;
            this.btHF_DO.Text = "btHF_DO";
            this.btHF_DO.Click += new System.EventHandler(this.btHF_DO_Click);
            //
            // btHF_ST
            //
            this.btHF_ST.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btHF_ST.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btHF_ST.Location = new System.Drawing.Point(150, 135);
            this.btHF_ST.Name = "btHF_ST";
            this.btHF_ST.Size = new System.Drawing.Size(75, 25);
            this.btHF_ST.TabIndex = 13;
            this.btHF_ST.Text = "btHF_ST";
            this.btHF_ST.Click += new System.EventHandler(this.btHF_ST_Click);
            //
            // btHF_UP
            //
            this.btHF_UP.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btHF_UP.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btHF_UP.Location = new System.Drawing.Point(76, 135);
            this.btHF_UP.Name = "btHF_UP";
            this.btHF_UP.Size = new System.Drawing.Size(75, 25);
            this.btHF_UP.TabIndex = 9;
            this.btHF_UP.Text = "btHF_UP";
            this.btHF_UP.Click += new System.EventHandler(this.btHF_UP_Click);
            //
            // btHF_HO
            //
            this.btHF_HO.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.btHF_HO.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btHF_HO.Location = new System.Drawing.Point(1, 135);
            this.btHF_HO.Name = "btHF_HO";
            this.btHF_HO.Size = new System.Drawing.Size(75, 25);
            this.btHF_HO.TabIndex = 8;
            this.btHF_HO.Text = "btHF_HO";
            this.btHF_HO.Click += new System.EventHandler(this.btHF_HO_Click);
            //
            // lbHF_Meas
            //
            this.lbHF_Meas.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbHF_Meas.Font = new System.Drawing.Font(
                    "Arial",
                    12.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.lbHF_Meas.Location = new System.Drawing.Point(1, 6);
            this.lbHF_Meas.Name = "lbHF_Meas";
            this.lbHF_Meas.Size = new System.Drawing.Size(85, 25);
            this.lbHF_Meas.Text = "lbHF_Meas";
            //
            // btHF_M2
            //
            this.btHF_M2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btHF_M2.Font = new System.Drawing.Font(
                    "Arial",
                    11.0f,
                    System.Drawing.FontStyle.Bold
                );
            this.btHF_M2.Location = new System.Drawing.Point(1, 112);
            this.btHF_M2.Name = "btHF_M2";
            this.btHF_M2.Size = new System.Drawing.Size(85, 25);
            this.btHF_M2.TabIndex = 3;
            this.btHF_M2.Text = "btHF_M2";
            this.btHF_M2.Click += new System.EventHandler(this.btHF_M2_Click);
            //
            // btHF_O
            //
            this.btHF_O.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        }
    }
}
