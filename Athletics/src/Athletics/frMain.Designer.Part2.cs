/*
 * Sets colors, fonts, positions and sizes of panel controls, adding them to their panels and
 * attaching event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Athletics
{
  /// <summary>
  /// Main window
  /// </summary>
  public partial class frMain : System.Windows.Forms.Form {

    private void InitializeComponentPart2() {
      btO_P3.Click+=new EventHandler(btO_P3_Click);
      btO_P3.KeyUp+=new KeyEventHandler(btO_P3_KeyUp);

      // panO_P2
      panO_P2.BackColor=Color.FromArgb(192,255,192);
      panO_P2.Controls.Add(lbP2STR1);
      panO_P2.Controls.Add(btP2CRLF);
      panO_P2.Controls.Add(btP2ATMP);
      panO_P2.Controls.Add(btP2AID);
      panO_P2.Controls.Add(lbP2HF8);
      panO_P2.Controls.Add(lbP2HF7);
      panO_P2.Controls.Add(btP2WE);
      panO_P2.Controls.Add(btP2WR);
      panO_P2.Controls.Add(btP2OL);
      panO_P2.Controls.Add(lbP2WE);
      panO_P2.Controls.Add(btP2WL);
      panO_P2.Controls.Add(nudP2LCH);
      panO_P2.Controls.Add(nudP2FCH);
      panO_P2.Controls.Add(lbP2HF6);
      panO_P2.Controls.Add(lbP2HF5);
      panO_P2.Controls.Add(lbP2HF4);
      panO_P2.Controls.Add(lbP2HF3);
      panO_P2.Controls.Add(lbP2HF2);
      panO_P2.Controls.Add(lbP2DI);
      panO_P2.Controls.Add(lbP2STR);
      panO_P2.Controls.Add(lbP2HF);
      panO_P2.Controls.Add(lbP2DF);
      panO_P2.Controls.Add(lbP2WR);
      panO_P2.Controls.Add(lbP2OL);
      panO_P2.Controls.Add(lbP2WL);
      panO_P2.Location=new Point(343,44);
      panO_P2.Name="panO_P2";
      panO_P2.Size=new Size(312,183);
      // lbP2STR1
      lbP2STR1.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP2STR1.Location=new Point(130,14);
      lbP2STR1.Name="lbP2STR1";
      lbP2STR1.Size=new Size(95,23);
      lbP2STR1.Text="lbP2STR1";
      // btP2CRLF
      btP2CRLF.BackColor=Color.FromArgb(255,192,192);
      btP2CRLF.Font=new Font("Arial",10F,FontStyle.Bold);
      btP2CRLF.Location=new Point(260,137);
      btP2CRLF.Name="btP2CRLF";
      btP2CRLF.Size=new Size(48,23);
      btP2CRLF.TabIndex=83;
      btP2CRLF.Text="Yes";
      btP2CRLF.Click+=new EventHandler(btP2CRLF_Click);
      // btP2ATMP
      btP2ATMP.BackColor=Color.FromArgb(255,192,192);
      btP2ATMP.Font=new Font("Arial",10F,FontStyle.Bold);
      btP2ATMP.Location=new Point(209,137);
      btP2ATMP.Name="btP2ATMP";
      btP2ATMP.Size=new Size(48,23);
      btP2ATMP.TabIndex=82;
      btP2ATMP.Text="Yes";
      btP2ATMP.Click+=new EventHandler(btP2ATMP_Click);
      // btP2AID
      btP2AID.BackColor=Color.FromArgb(255,192,192);
      btP2AID.Font=new Font("Arial",10F,FontStyle.Bold);
      btP2AID.Location=new Point(143,137);
      btP2AID.Name="btP2AID";
      btP2AID.Size=new Size(62,23);
      btP2AID.TabIndex=81;
      btP2AID.Text="Yes";
      btP2AID.Click+=new EventHandler(btP2AID_Click);
      // lbP2HF8
      lbP2HF8.Font=new Font("Arial",9F,FontStyle.Bold);
      lbP2HF8.Location=new Point(220,158);
      lbP2HF8.Name="lbP2HF8";
      lbP2HF8.Size=new Size(60,16);
      lbP2HF8.Text="lbP2HF8";
      // lbP2HF7
      lbP2HF7.Font=new Font("Arial",9F,FontStyle.Bold);
      lbP2HF7.Location=new Point(154,158);
      lbP2HF7.Name="lbP2HF7";
      lbP2HF7.Size=new Size(60,16);
      lbP2HF7.Text="lbP2HF7";
      // btP2WE
      btP2WE.BackColor=Color.FromArgb(255,192,192);
      btP2WE.Font=new Font("Arial",10F,FontStyle.Bold);
      btP2WE.Location=new Point(242,65);
      btP2WE.Name="btP2WE";
      btP2WE.Size=new Size(50,18);
      btP2WE.TabIndex=67;
      btP2WE.Text="Yes";
      btP2WE.Click+=new EventHandler(btP2WE_Click);
      // btP2WR
      btP2WR.BackColor=Color.FromArgb(255,192,192);
      btP2WR.Font=new Font("Arial",10F,FontStyle.Bold);
      btP2WR.Location=new Point(242,47);
      btP2WR.Name="btP2WR";
      btP2WR.Size=new Size(50,18);
      btP2WR.TabIndex=66;
      btP2WR.Text="Yes";
      btP2WR.Click+=new EventHandler(btP2WR_Click);
      // btP2OL
      btP2OL.BackColor=Color.FromArgb(255,192,192);
      btP2OL.Font=new Font("Arial",10F,FontStyle.Bold);
      btP2OL.Location=new Point(242,31);
      btP2OL.Name="btP2OL";
      btP2OL.Size=new Size(50,18);
      btP2OL.TabIndex=65;
      btP2OL.Text="Yes";
      btP2OL.Click+=new EventHandler(btP2OL_Click);
      // lbP2WE
      lbP2WE.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP2WE.Location=new Point(14,62);
      lbP2WE.Name="lbP2WE";
      lbP2WE.Size=new Size(200,16);
      lbP2WE.Text="lpP2WE";
      // btP2WL
      btP2WL.BackColor=Color.FromArgb(255,192,192);
      btP2WL.Font=new Font("Arial",10F,FontStyle.Bold);
      btP2WL.Location=new Point(242,12);
      btP2WL.Name="btP2WL";
      btP2WL.Size=new Size(50,18);
      btP2WL.TabIndex=50;
      btP2WL.Text="Yes";
      btP2WL.Click+=new EventHandler(btP2WL_Click);
      // nudP2LCH
      nudP2LCH.BackColor=Color.FromArgb(255,192,192);
      nudP2LCH.Font=new Font("Arial",10F,FontStyle.Bold);
      nudP2LCH.Location=new Point(144,108);
      nudP2LCH.Maximum=255M;
      nudP2LCH.Minimum=-1M;
      nudP2LCH.Name="nudP2LCH";
      nudP2LCH.Size=new Size(60,23);
      nudP2LCH.TabIndex=37;
      nudP2LCH.Value=3M;
      // nudP2FCH
      nudP2FCH.BackColor=Color.FromArgb(255,192,192);
      nudP2FCH.Font=new Font("Arial",10F,FontStyle.Bold);
      nudP2FCH.Location=new Point(17,111);
      nudP2FCH.Maximum=255M;
      nudP2FCH.Minimum=-1M;
      nudP2FCH.Name="nudP2FCH";
      nudP2FCH.Size=new Size(60,23);
      nudP2FCH.TabIndex=36;
      nudP2FCH.Value=2M;
      // lbP2HF6
      lbP2HF6.Font=new Font("Arial",9F,FontStyle.Bold);
      lbP2HF6.Location=new Point(85,159);
      lbP2HF6.Name="lbP2HF6";
      lbP2HF6.Size=new Size(60,16);
      lbP2HF6.Text="lbP2HF6";
      // lbP2HF5
      lbP2HF5.Font=new Font("Arial",9F,FontStyle.Bold);
      lbP2HF5.Location=new Point(19,159);
      lbP2HF5.Name="lbP2HF5";
      lbP2HF5.Size=new Size(60,16);
      lbP2HF5.Text="lbP2HF5";
      // lbP2HF4
      lbP2HF4.Font=new Font("Arial",9F,FontStyle.Bold);
      lbP2HF4.Location=new Point(202,94);
      lbP2HF4.Name="lbP2HF4";
      lbP2HF4.Size=new Size(60,16);
      lbP2HF4.Text="lbP2HF4";
      // lbP2HF3
      lbP2HF3.Font=new Font("Arial",9F,FontStyle.Bold);
      lbP2HF3.Location=new Point(136,94);
      lbP2HF3.Name="lbP2HF3";
      lbP2HF3.Size=new Size(60,16);
      lbP2HF3.Text="lbP2HF3";
      // lbP2HF2
      lbP2HF2.Font=new Font("Arial",9F,FontStyle.Bold);
      lbP2HF2.Location=new Point(70,94);
      lbP2HF2.Name="lbP2HF2";
      lbP2HF2.Size=new Size(60,16);
      lbP2HF2.Text="lbP2HF2";
      // lbP2DI
      lbP2DI.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP2DI.Location=new Point(76,136);
      lbP2DI.Name="lbP2DI";
      lbP2DI.Size=new Size(95,23);
      lbP2DI.Text="lbP2DI";
      // lbP2STR
      lbP2STR.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP2STR.Location=new Point(15,136);
      lbP2STR.Name="lbP2STR";
      lbP2STR.Size=new Size(95,23);
      lbP2STR.Text="lbP2STR";
      // lbP2HF
      lbP2HF.Font=new Font("Arial",9F,FontStyle.Bold);
      lbP2HF.Location=new Point(15,94);
      lbP2HF.Name="lbP2HF";
      lbP2HF.Size=new Size(60,16);
      lbP2HF.Text="lbP2HF";
      // lbP2DF
      lbP2DF.Font=new Font("Arial",10F,FontStyle.Bold|FontStyle.Underline);
      lbP2DF.Location=new Point(15,79);
      lbP2DF.Name="lbP2DF";
      lbP2DF.Size=new Size(200,16);
      lbP2DF.Text="lbP2DF";
      // lbP2WR
      lbP2WR.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP2WR.Location=new Point(15,45);
      lbP2WR.Name="lbP2WR";
      lbP2WR.Size=new Size(200,16);
      lbP2WR.Text="lbP2WR";
      // lbP2OL
      lbP2OL.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP2OL.Location=new Point(15,28);
      lbP2OL.Name="lbP2OL";
      lbP2OL.Size=new Size(200,16);
      lbP2OL.Text="lbP2OL";
      // lbP2WL
      lbP2WL.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP2WL.Location=new Point(15,12);
      lbP2WL.Name="lbP2WL";
      lbP2WL.Size=new Size(200,16);
      lbP2WL.Text="lbP2WL";
      // btO_P2
      btO_P2.BackColor=Color.FromArgb(192,255,192);
      btO_P2.Font=new Font("Arial",11F,FontStyle.Bold);
      btO_P2.Location=new Point(343,13);
      btO_P2.Name="btO_P2";
      btO_P2.Size=new Size(75,25);
      btO_P2.TabIndex=24;
      btO_P2.Text="btO_P2";
      btO_P2.Click+=new EventHandler(btO_P2_Click);
      btO_P2.KeyUp+=new KeyEventHandler(btO_P2_KeyUp);

      // panO_P1
      panO_P1.BackColor=Color.FromArgb(255,192,192);
      panO_P1.Controls.Add(txP1D);
      panO_P1.Controls.Add(txP1PVL);
      panO_P1.Controls.Add(txP1HJL);
      panO_P1.Controls.Add(txP1SPL);
      panO_P1.Controls.Add(txP1JL);
      panO_P1.Controls.Add(txP1HL);
      panO_P1.Controls.Add(nudP1PVR);
      panO_P1.Controls.Add(nudP1HJR);
      panO_P1.Controls.Add(nudP1SPR);
      panO_P1.Controls.Add(nudP1JR);
      panO_P1.Controls.Add(nudP1HR);
      panO_P1.Controls.Add(txP1DL);
      panO_P1.Controls.Add(nudP1DR);
      panO_P1.Controls.Add(txP1SP);
      panO_P1.Controls.Add(txP1J);
      panO_P1.Controls.Add(txP1H);
      panO_P1.Controls.Add(lbP1PV);
      panO_P1.Controls.Add(lbP1HJ);
      panO_P1.Controls.Add(lbP1SP);
      panO_P1.Controls.Add(lbP1J);
      panO_P1.Controls.Add(lbP1H);
      panO_P1.Controls.Add(lbP1D);
      panO_P1.Controls.Add(lbP1H4);
      panO_P1.Controls.Add(lbP1H3);
      panO_P1.Controls.Add(lbP1H2);
      panO_P1.Controls.Add(lbP1H1);
      panO_P1.Location=new Point(20,153);
      panO_P1.Name="panO_P1";
      panO_P1.Size=new Size(312,183);
      // txP1D
      txP1D.BackColor=Color.FromArgb(192,255,192);
      txP1D.BorderStyle=BorderStyle.None;
      txP1D.Font=new Font("Arial",10F,FontStyle.Bold);
      txP1D.Location=new Point(103,29);
      txP1D.MaxLength=6;
      txP1D.Multiline=true;
      txP1D.Name="txP1D";
      txP1D.Size=new Size(60,16);
      txP1D.TabIndex=57;
      txP1D.Text="txP1D";
      txP1D.KeyPress+=new KeyPressEventHandler(txP1D_KeyPress);
      // txP1PVL
      txP1PVL.BackColor=Color.FromArgb(192,255,192);
      txP1PVL.BorderStyle=BorderStyle.None;
      txP1PVL.Font=new Font("Arial",10F,FontStyle.Bold);
      txP1PVL.Location=new Point(239,157);
      txP1PVL.MaxLength=8;
      txP1PVL.Multiline=true;
      txP1PVL.Name="txP1PVL";
      txP1PVL.Size=new Size(70,16);
      txP1PVL.TabIndex=46;
      txP1PVL.Text="txP1PVL";
      // txP1HJL
      txP1HJL.BackColor=Color.FromArgb(192,255,192);
      txP1HJL.BorderStyle=BorderStyle.None;
      txP1HJL.Font=new Font("Arial",10F,FontStyle.Bold);
      txP1HJL.Location=new Point(239,130);
      txP1HJL.MaxLength=8;
      txP1HJL.Multiline=true;
      txP1HJL.Name="txP1HJL";
      txP1HJL.Size=new Size(70,16);
      txP1HJL.TabIndex=45;
      txP1HJL.Text="txP1HJL";
      // txP1SPL
      txP1SPL.BackColor=Color.FromArgb(192,255,192);
      txP1SPL.BorderStyle=BorderStyle.None;
      txP1SPL.Font=new Font("Arial",10F,FontStyle.Bold);
      txP1SPL.Location=new Point(239,104);
      txP1SPL.MaxLength=8;
      txP1SPL.Multiline=true;
      txP1SPL.Name="txP1SPL";
      txP1SPL.Size=new Size(70,16);
      txP1SPL.TabIndex=44;
      txP1SPL.Text="txP1SPL";
      // txP1JL
      txP1JL.BackColor=Color.FromArgb(192,255,192);
      txP1JL.BorderStyle=BorderStyle.None;
      txP1JL.Font=new Font("Arial",10F,FontStyle.Bold);
      txP1JL.Location=new Point(239,79);
      txP1JL.MaxLength=8;
      txP1JL.Multiline=true;
      txP1JL.Name="txP1JL";
      txP1JL.Size=new Size(70,16);
      txP1JL.TabIndex=43;
      txP1JL.Text="txP1JL";
      // txP1HL
      txP1HL.BackColor=Color.FromArgb(192,255,192);
      txP1HL.BorderStyle=BorderStyle.None;
      txP1HL.Font=new Font("Arial",10F,FontStyle.Bold);
      txP1HL.Location=new Point(239,55);
      txP1HL.MaxLength=8;
      txP1HL.Multiline=true;
      txP1HL.Name="txP1HL";
      txP1HL.Size=new Size(70,16);
      txP1HL.TabIndex=42;
      txP1HL.Text="txP1HL";
      // nudP1PVR
      nudP1PVR.BackColor=Color.FromArgb(192,255,192);
      nudP1PVR.Font=new Font("Arial",9F,FontStyle.Bold);
      nudP1PVR.Location=new Point(178,152);
      nudP1PVR.Maximum=4M;
      nudP1PVR.Name="nudP1PVR";
      nudP1PVR.Size=new Size(50,21);
      nudP1PVR.TabIndex=41;
      nudP1PVR.Value=2M;
      // nudP1HJR
      nudP1HJR.BackColor=Color.FromArgb(192,255,192);
      nudP1HJR.Font=new Font("Arial",9F,FontStyle.Bold);
      nudP1HJR.Location=new Point(178,125);
      nudP1HJR.Maximum=4M;
      nudP1HJR.Name="nudP1HJR";
      nudP1HJR.Size=new Size(50,21);
      nudP1HJR.TabIndex=40;
      nudP1HJR.Value=2M;
      // nudP1SPR
      nudP1SPR.BackColor=Color.FromArgb(192,255,192);
      nudP1SPR.Font=new Font("Arial",9F,FontStyle.Bold);
      nudP1SPR.Location=new Point(178,98);
      nudP1SPR.Maximum=4M;
      nudP1SPR.Name="nudP1SPR";
      nudP1SPR.Size=new Size(50,21);
      nudP1SPR.TabIndex=39;
      nudP1SPR.Value=2M;
      // nudP1JR
      nudP1JR.BackColor=Color.FromArgb(192,255,192);
      nudP1JR.Font=new Font("Arial",9F,FontStyle.Bold);
      nudP1JR.Location=new Point(178,72);
      nudP1JR.Maximum=4M;
      nudP1JR.Name="nudP1JR";
      nudP1JR.Size=new Size(50,21);
      nudP1JR.TabIndex=38;
      nudP1JR.Value=2M;
      // nudP1HR
      nudP1HR.BackColor=Color.FromArgb(192,255,192);
      nudP1HR.Font=new Font("Arial",9F,FontStyle.Bold);
      nudP1HR.Location=new Point(178,50);
      nudP1HR.Maximum=4M;
      nudP1HR.Name="nudP1HR";
      nudP1HR.Size=new Size(50,21);
      nudP1HR.TabIndex=37;
      nudP1HR.Value=2M;
      // txP1DL
      txP1DL.BackColor=Color.FromArgb(192,255,192);
      txP1DL.BorderStyle=BorderStyle.None;
      txP1DL.Font=new Font("Arial",10F,FontStyle.Bold);
      txP1DL.Location=new Point(239,29);
      txP1DL.MaxLength=8;
      txP1DL.Multiline=true;
      txP1DL.Name="txP1DL";
      txP1DL.Size=new Size(70,16);
      txP1DL.TabIndex=36;
      txP1DL.Text="txP1DL";
      // nudP1DR
      nudP1DR.BackColor=Color.FromArgb(192,255,192);
      nudP1DR.Font=new Font("Arial",9F,FontStyle.Bold);
      nudP1DR.Location=new Point(178,29);
      nudP1DR.Maximum=4M;
      nudP1DR.Name="nudP1DR";
      nudP1DR.Size=new Size(50,21);
      nudP1DR.TabIndex=35;
      nudP1DR.Value=2M;
      // txP1SP
      txP1SP.BackColor=Color.FromArgb(192,255,192);
      txP1SP.BorderStyle=BorderStyle.None;
      txP1SP.Font=new Font("Arial",10F,FontStyle.Bold);
      txP1SP.Location=new Point(103,104);
      txP1SP.MaxLength=6;
      txP1SP.Multiline=true;
      txP1SP.Name="txP1SP";
      txP1SP.Size=new Size(60,16);
      txP1SP.TabIndex=34;
      txP1SP.Text="txP1SP";
      txP1SP.KeyPress+=new KeyPressEventHandler(txP1SP_KeyPress);
      // txP1J
      txP1J.BackColor=Color.FromArgb(192,255,192);
      txP1J.BorderStyle=BorderStyle.None;
      txP1J.Font=new Font("Arial",10F,FontStyle.Bold);
      txP1J.Location=new Point(103,79);
      txP1J.MaxLength=6;
      txP1J.Multiline=true;
      txP1J.Name="txP1J";
      txP1J.Size=new Size(60,16);
      txP1J.TabIndex=33;
      txP1J.Text="txP1J";
      txP1J.KeyPress+=new KeyPressEventHandler(txP1J_KeyPress);
      // txP1H
      txP1H.BackColor=Color.FromArgb(192,255,192);
      txP1H.BorderStyle=BorderStyle.None;
      txP1H.Font=new Font("Arial",10F,FontStyle.Bold);
      txP1H.Location=new Point(103,55);
      txP1H.MaxLength=6;
      txP1H.Multiline=true;
      txP1H.Name="txP1H";
      txP1H.Size=new Size(60,16);
      txP1H.TabIndex=30;
      txP1H.Text="txP1H";
      txP1H.KeyPress+=new KeyPressEventHandler(txP1H_KeyPress);
      // lbP1PV
      lbP1PV.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP1PV.Location=new Point(3,157);
      lbP1PV.Name="lbP1PV";
      lbP1PV.Size=new Size(120,16);
      lbP1PV.Text="Pole Vault";
      // lbP1HJ
      lbP1HJ.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP1HJ.Location=new Point(3,130);
      lbP1HJ.Name="lbP1HJ";
      lbP1HJ.Size=new Size(120,16);
      lbP1HJ.Text="Horizontal Jump";
      // lbP1SP
      lbP1SP.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP1SP.Location=new Point(3,104);
      lbP1SP.Name="lbP1SP";
      lbP1SP.Size=new Size(120,16);
      lbP1SP.Text="Shot Putt";
      // lbP1J
      lbP1J.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP1J.Location=new Point(3,79);
      lbP1J.Name="lbP1J";
      lbP1J.Size=new Size(120,16);
      lbP1J.Text="Javelin";
      // lbP1H
      lbP1H.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP1H.Location=new Point(3,55);
      lbP1H.Name="lbP1H";
      lbP1H.Size=new Size(120,16);
      lbP1H.Text="Hammer";
      // lbP1D
      lbP1D.Font=new Font("Arial",10F,FontStyle.Bold);
      lbP1D.Location=new Point(3,29);
      lbP1D.Name="lbP1D";
      lbP1D.Size=new Size(120,16);
      lbP1D.Text="Discus";
      // lbP1H4
      lbP1H4.Font=new Font("Arial",10F,FontStyle.Bold|FontStyle.Underline);
      lbP1H4.Location=new Point(249,2);
      lbP1H4.Name="lbP1H4";
      lbP1H4.Size=new Size(60,16);
      lbP1H4.Text="lbP1H4";
      // lbP1H3
      lbP1H3.Font=new Font("Arial",10F,FontStyle.Bold|FontStyle.Underline);
      lbP1H3.Location=new Point(178,2);
      lbP1H3.Name="lbP1H3";
      lbP1H3.Size=new Size(60,16);
      lbP1H3.Text="lbP1H3";
      // lbP1H2
      lbP1H2.Font=new Font("Arial",10F,FontStyle.Bold|FontStyle.Underline);
      lbP1H2.Location=new Point(103,2);
      lbP1H2.Name="lbP1H2";
      lbP1H2.Size=new Size(60,16);
      lbP1H2.Text="lbP1H2";
      // lbP1H1
      lbP1H1.Font=new Font("Arial",10F,FontStyle.Bold|FontStyle.Underline);
      lbP1H1.Location=new Point(3,2);
      lbP1H1.Name="lbP1H1";
      lbP1H1.Size=new Size(120,16);
      lbP1H1.Text="lbP1H1";
      // btO_P1
      btO_P1.BackColor=Color.FromArgb(255,192,192);
      btO_P1.Font=new Font("Arial",11F,FontStyle.Bold);
      btO_P1.Location=new Point(20,116);
      btO_P1.Name="btO_P1";
      btO_P1.Size=new Size(75,25);
      btO_P1.TabIndex=22;
      btO_P1.Text="btO_P1";
      btO_P1.Click+=new EventHandler(btO_P1_Click);
      // btO_HO
      btO_HO.BackColor=Color.FromArgb(192,224,255);
      btO_HO.DialogResult=DialogResult.OK;
      btO_HO.Font=new Font("Arial",11F,FontStyle.Bold);
      btO_HO.Location=new Point(20,48);
      btO_HO.Name="btO_HO";
      btO_HO.Size=new Size(70,25);
      btO_HO.TabIndex=18;
      btO_HO.Text="btO_HO";
      btO_HO.Click+=new EventHandler(btO_HO_Click);
      // btO_UP
      btO_UP.BackColor=Color.FromArgb(192,224,255);
      btO_UP.Font=new Font("Arial",11F,FontStyle.Bold);
      btO_UP.Location=new Point(96,48);
      btO_UP.Name="btO_UP";
      btO_UP.Size=new Size(70,25);
      btO_UP.TabIndex=9;
      btO_UP.Text="btO_UP";
      btO_UP.Click+=new EventHandler(btO_UP_Click);
      // btO_ST
      btO_ST.BackColor=Color.FromArgb(192,224,255);
      btO_ST.Font=new Font("Arial",11F,FontStyle.Bold);
      btO_ST.Location=new Point(20,79);
      btO_ST.Name="btO_ST";
      btO_ST.Size=new Size(70,25);
      btO_ST.TabIndex=8;
      btO_ST.Text="btO_ST";
      btO_ST.Click+=new EventHandler(btO_ST_Click);
      // lbOptions
      lbOptions.BackColor=Color.FromArgb(255,255,192);
      lbOptions.Font=new Font("Arial",12F,FontStyle.Bold);
      lbOptions.Location=new Point(18,20);
      lbOptions.Name="lbOptions";
      lbOptions.Size=new Size(72,25);
      lbOptions.Text="lbOptions";
      // panOL2
      panOL2.BackColor=Color.Black;
      panOL2.Location=new Point(65,13);
      panOL2.Name="panOL2";
      panOL2.Size=new Size(139,4);
      // panOL1
      panOL1.BackColor=Color.Black;
      panOL1.Location=new Point(65,3);
      panOL1.Name="panOL1";
      panOL1.Size=new Size(139,4);

      // panJump
      panJump.BackColor=Color.FromArgb(255,255,192);
      panJump.Controls.Add(btJ_UP);
      panJump.Controls.Add(btJ_HO);
      panJump.Controls.Add(lbJump);
      panJump.Controls.Add(btTJ);
      panJump.Controls.Add(btLJ);
      panJump.Controls.Add(panJL2);
      panJump.Controls.Add(panJL1);
      panJump.Location=new Point(899,112);
      panJump.Name="panJump";
      panJump.Size=new Size(228,161);
      // btJ_UP
      btJ_UP.BackColor=Color.FromArgb(192,224,255);
      btJ_UP.Font=new Font("Arial",11F,FontStyle.Bold);
      btJ_UP.Location=new Point(109,130);
      btJ_UP.Name="btJ_UP";
      btJ_UP.Size=new Size(75,25);
      btJ_UP.TabIndex=9;
      btJ_UP.Text="btJ_UP";
      btJ_UP.Click+=new EventHandler(btJ_UP_Click);
      // btJ_HO
      btJ_HO.BackColor=Color.FromArgb(192,224,255);
      btJ_HO.Font=new Font("Arial",11F,FontStyle.Bold);
      btJ_HO.Location=new Point(20,130);
      btJ_HO.Name="btJ_HO";
      btJ_HO.Size=new Size(70,25);
      btJ_HO.TabIndex=8;
      btJ_HO.Text="btJ_HO";
      btJ_HO.Click+=new EventHandler(btJ_HO_Click);
      // lbJump
      lbJump.BackColor=Color.FromArgb(255,255,192);
      lbJump.Font=new Font("Arial",12F,FontStyle.Bold);
      lbJump.Location=new Point(20,37);
      lbJump.Name="lbJump";
      lbJump.Size=new Size(72,25);
      lbJump.Text="lbJump";
      // btTJ
      btTJ.BackColor=Color.FromArgb(255,192,192);
      btTJ.Font=new Font("Arial",11F,FontStyle.Bold);
      btTJ.Location=new Point(19,99);
      btTJ.Name="btTJ";
      btTJ.Size=new Size(74,25);
      btTJ.TabIndex=3;
      btTJ.Text="btTJ";
      btTJ.Click+=new EventHandler(btTJ_Click);
      // btLJ
      btLJ.BackColor=Color.FromArgb(192,255,192);
      btLJ.Font=new Font("Arial",11F,FontStyle.Bold);
      btLJ.Location=new Point(18,68);
      btLJ.Name="btLJ";
      btLJ.Size=new Size(75,25);
      btLJ.TabIndex=2;
      btLJ.Text="btLJ";
      btLJ.Click+=new EventHandler(btLJ_Click);
      // panJL2
      panJL2.BackColor=Color.Black;
      panJL2.Location=new Point(65,13);
      panJL2.Name="panJL2";
      panJL2.Size=new Size(139,4);
      // panJL1
      panJL1.BackColor=Color.Black;
      panJL1.Location=new Point(65,3);
      panJL1.Name="panJL1";
      panJL1.Size=new Size(139,4);

      // panTC_Meas
      panTC_Meas.BackColor=Color.FromArgb(255,255,192);
      panTC_Meas.Controls.Add(lbTC_C_ED);
      panTC_Meas.Controls.Add(lbTC_C_ME);
      panTC_Meas.Controls.Add(btTC_C);
      panTC_Meas.Controls.Add(lbTC_C);
      panTC_Meas.Controls.Add(lbTC_M_ME);
      panTC_Meas.Controls.Add(lbTC_O_HZ);
      panTC_Meas.Controls.Add(lbTC_M);
      panTC_Meas.Controls.Add(lbTC_O);
      panTC_Meas.Controls.Add(btTC_DO);
      panTC_Meas.Controls.Add(btTC_ST);
      panTC_Meas.Controls.Add(btTC_UP);
      panTC_Meas.Controls.Add(btTC_HO);
      panTC_Meas.Controls.Add(lbTC_Meas);
      panTC_Meas.Controls.Add(btTC_M);
      panTC_Meas.Controls.Add(btTC_O);
      panTC_Meas.Controls.Add(panTCL2);
      panTC_Meas.Controls.Add(panTCL1);
      panTC_Meas.Location=new Point(1045,285);
      panTC_Meas.Name="panTC_Meas";
      panTC_Meas.Size=new Size(228,161);
      // lbTC_C_ED
      lbTC_C_ED.Location=new Point(152,114);
      lbTC_C_ED.Name="lbTC_C_ED";
      lbTC_C_ED.Size=new Size(76,23);
      lbTC_C_ED.Text="lbTC_C_ED";
      // lbTC_C_ME
      lbTC_C_ME.Location=new Point(143,59);
      lbTC_C_ME.Name="lbTC_C_ME";
      lbTC_C_ME.Size=new Size(76,23);
      lbTC_C_ME.Text="lbTC_C_ME";
      // btTC_C
      btTC_C.BackColor=Color.FromArgb(192,255,192);
      btTC_C.Font=new Font("Arial",11F,FontStyle.Bold);
      btTC_C.Location=new Point(150,85);
      btTC_C.Name="btTC_C";
      btTC_C.Size=new Size(65,25);
      btTC_C.TabIndex=18;
      btTC_C.Text="btTC_C";
      btTC_C.Click+=new EventHandler(btTC_C_Click);
      // lbTC_C
      lbTC_C.BackColor=Color.FromArgb(255,255,192);
      lbTC_C.Font=new Font("Arial",11F,FontStyle.Bold);
      lbTC_C.Location=new Point(82,55);
      lbTC_C.Name="lbTC_C";
      lbTC_C.Size=new Size(85,25);
      lbTC_C.Text="lbTC_C";
      // lbTC_M_ME
      lbTC_M_ME.Location=new Point(142,39);
      lbTC_M_ME.Name="lbTC_M_ME";
      lbTC_M_ME.Size=new Size(76,23);
      lbTC_M_ME.Text="lbTC_M_ME";
      // lbTC_O_HZ
      lbTC_O_HZ.Location=new Point(144,19);
      lbTC_O_HZ.Name="lbTC_O_HZ";
      lbTC_O_HZ.Size=new Size(74,23);
      lbTC_O_HZ.Text="lbTC_O_HZ";
      // lbTC_M
      lbTC_M.BackColor=Color.FromArgb(255,255,192);
      lbTC_M.Font=new Font("Arial",11F,FontStyle.Bold);
      lbTC_M.Location=new Point(0,55);
      lbTC_M.Name="lbTC_M";
      lbTC_M.Size=new Size(85,25);
      lbTC_M.Text="lbTC_M";
      // lbTC_O
      lbTC_O.BackColor=Color.FromArgb(255,255,192);
      lbTC_O.Font=new Font("Arial",11F,FontStyle.Bold);
      lbTC_O.Location=new Point(3,30);
      lbTC_O.Name="lbTC_O";
      lbTC_O.Size=new Size(85,25);
      lbTC_O.Text="lbTC_O";
      // btTC_DO
      btTC_DO.BackColor=Color.FromArgb(192,224,255);
      btTC_DO.Font=new Font("Arial",11F,FontStyle.Bold);
      btTC_DO.Location=new Point(75,110);
      btTC_DO.Name="btTC_DO";
      btTC_DO.Size=new Size(75,25);
      btTC_DO.TabIndex=14;
      btTC_DO.Text="btTC_DO";
      btTC_DO.Click+=new EventHandler(btTC_DO_Click);
      // btTC_ST
      btTC_ST.BackColor=Color.FromArgb(192,224,255);
      btTC_ST.Font=new Font("Arial",11F,FontStyle.Bold);
      btTC_ST.Location=new Point(75,85);
      btTC_ST.Name="btTC_ST";
      btTC_ST.Size=new Size(75,25);
      btTC_ST.TabIndex=13;
      btTC_ST.Text="btTC_ST";
      btTC_ST.Click+=new EventHandler(btTC_ST_Click);
      // btTC_UP
      btTC_UP.BackColor=Color.FromArgb(192,224,255);
      btTC_UP.Font=new Font("Arial",11F,FontStyle.Bold);
      btTC_UP.Location=new Point(76,135);
      btTC_UP.Name="btTC_UP";
      btTC_UP.Size=new Size(75,25);
      btTC_UP.TabIndex=9;
      btTC_UP.Text="btTC_UP";
      btTC_UP.Click+=new EventHandler(btTC_UP_Click);
      // btTC_HO
      btTC_HO.BackColor=Color.FromArgb(192,224,255);
      btTC_HO.Font=new Font("Arial",11F,FontStyle.Bold);
      btTC_HO.Location=new Point(1,135);
      btTC_HO.Name="btTC_HO";
      btTC_HO.Size=new Size(75,25);
      btTC_HO.TabIndex=8;
      btTC_HO.Text="btTC_HO";
      btTC_HO.Click+=new EventHandler(btTC_HO_Click);
      // lbTC_Meas
      lbTC_Meas.BackColor=Color.FromArgb(255,255,192);
      lbTC_Meas.Font=new Font("Arial",12F,FontStyle.Bold);
      lbTC_Meas.Location=new Point(1,6);
      lbTC_Meas.Name="lbTC_Meas";
      lbTC_Meas.Size=new Size(85,25);
      lbTC_Meas.Text="lbTC_Meas";
      // btTC_M
      btTC_M.BackColor=Color.FromArgb(255,192,192);
      btTC_M.Font=new Font("Arial",11F,FontStyle.Bold);
      btTC_M.Location=new Point(1,112);
      btTC_M.Name="btTC_M";
      btTC_M.Size=new Size(65,25);
      btTC_M.TabIndex=3;
      btTC_M.Text="btTC_M";
      btTC_M.Click+=new EventHandler(btTC_M_Click);
      // btTC_O
      btTC_O.BackColor=Color.FromArgb(192,255,192);
      btTC_O.Font=new Font("Arial",11F,FontStyle.Bold);
      btTC_O.Location=new Point(1,85);
      btTC_O.Name="btTC_O";
      btTC_O.Size=new Size(65,25);
      btTC_O.TabIndex=2;
      btTC_O.Text="btTC_O";
      btTC_O.Click+=new EventHandler(btTC_O_Click);
      // panTCL2
      panTCL2.BackColor=Color.Black;
      panTCL2.Location=new Point(80,12);
      panTCL2.Name="panTCL2";
      panTCL2.Size=new Size(139,4);
      // panTCL1
      panTCL1.BackColor=Color.Black;
      panTCL1.Location=new Point(80,3);
      panTCL1.Name="panTCL1";
      panTCL1.Size=new Size(139,4);

      // panTE_Meas
      panTE_Meas.BackColor=Color.FromArgb(255,255,192);
      panTE_Meas.Controls.Add(btTE_NE);
      panTE_Meas.Controls.Add(btTE_SW);
      panTE_Meas.Controls.Add(btTE_CL);
      panTE_Meas.Controls.Add(panTE_P4_OR);
      panTE_Meas.Controls.Add(panTE_P4);
      panTE_Meas.Controls.Add(btTE_OR);
      panTE_Meas.Controls.Add(btTE_P5);
      panTE_Meas.Controls.Add(btTE_P4);
      panTE_Meas.Controls.Add(panTE_P2);
      panTE_Meas.Controls.Add(btTE_UP);
      panTE_Meas.Controls.Add(btTE_FO);
      panTE_Meas.Controls.Add(btTE_P3);
      panTE_Meas.Controls.Add(btTE_P2);
      panTE_Meas.Controls.Add(btTE_P1);
      panTE_Meas.Controls.Add(btTE_HO);
      panTE_Meas.Controls.Add(btTE_ST);
      panTE_Meas.Controls.Add(btTE_ME);
      panTE_Meas.Controls.Add(lbTE_Meas);
      panTE_Meas.Controls.Add(panTEL2);
      panTE_Meas.Controls.Add(panTEL1);
      panTE_Meas.Controls.Add(panTE_P5);
      panTE_Meas.Controls.Add(panTE_P3);
      panTE_Meas.Controls.Add(panTE_P1);
      panTE_Meas.Location=new Point(26,277);
      panTE_Meas.Name="panTE_Meas";
      panTE_Meas.Size=new Size(696,508);
      panTE_Meas.Tag="";
      panTE_Meas.GotFocus+=new EventHandler(panTE_Meas_GotFocus);
      // btTE_NE
      btTE_NE.BackColor=Color.FromArgb(192,224,255);
      btTE_NE.Font=new Font("Arial",11F,FontStyle.Bold);
      btTE_NE.Location=new Point(89,31);
      btTE_NE.Name="btTE_NE";
      btTE_NE.Size=new Size(70,25);
      btTE_NE.TabIndex=82;
      btTE_NE.Text="btTE_NE";
      btTE_NE.Click+=new EventHandler(btTE_NE_Click);
      // btTE_SW
      btTE_SW.BackColor=Color.FromArgb(192,224,255);
      btTE_SW.Font=new Font("Arial",11F,FontStyle.Bold);
      btTE_SW.Location=new Point(165,32);
      btTE_SW.Name="btTE_SW";
      btTE_SW.Size=new Size(70,25);
      btTE_SW.TabIndex=72;
      btTE_SW.Text="btTE_SW";
      btTE_SW.Click+=new EventHandler(btTE_SW_Click);
      // btTE_CL
      btTE_CL.BackColor=Color.FromArgb(192,224,255);
      btTE_CL.Font=new Font("Arial",11F,FontStyle.Bold);
      btTE_CL.Location=new Point(7,31);
      btTE_CL.Name="btTE_CL";
      btTE_CL.Size=new Size(70,25);
      btTE_CL.TabIndex=62;
      btTE_CL.Text="btTE_CL";
      btTE_CL.Click+=new EventHandler(btTE_CL_Click);
      // panTE_P4_OR
      panTE_P4_OR.BackColor=Color.FromArgb(255,192,192);
      panTE_P4_OR.Controls.Add(lbTE_P4_ORM);
      panTE_P4_OR.Controls.Add(lbTE_P4_ORC);
      panTE_P4_OR.Controls.Add(lbTE_P4_CORC);
      panTE_P4_OR.Controls.Add(lbTE_P4_CORM);
      panTE_P4_OR.Location=new Point(337,153);
      panTE_P4_OR.Name="panTE_P4_OR";
      panTE_P4_OR.Size=new Size(312,183);
      // lbTE_P4_ORM
      lbTE_P4_ORM.BackColor=Color.FromArgb(255,255,192);
      lbTE_P4_ORM.Font=new Font("Arial",28F,FontStyle.Bold);
      lbTE_P4_ORM.Location=new Point(7,44);
      lbTE_P4_ORM.Name="lbTE_P4_ORM";
      lbTE_P4_ORM.Size=new Size(298,44);
      lbTE_P4_ORM.Text="lbTE_P4_ORM";
      lbTE_P4_ORM.TextAlign=ContentAlignment.TopCenter;
      // lbTE_P4_ORC
      lbTE_P4_ORC.Location=new Point(11,19);
      lbTE_P4_ORC.Name="lbTE_P4_ORC";
      lbTE_P4_ORC.Size=new Size(90,23);
      lbTE_P4_ORC.Text="lbTE_P4_ORC";
      // lbTE_P4_CORC
      lbTE_P4_CORC.Font=new Font("Arial",10F,FontStyle.Bold);
      lbTE_P4_CORC.Location=new Point(11,100);
      lbTE_P4_CORC.Name="lbTE_P4_CORC";
      lbTE_P4_CORC.Size=new Size(120,16);
      lbTE_P4_CORC.Text="lbTE_P4_CORC";
      // lbTE_P4_CORM
      lbTE_P4_CORM.BackColor=Color.FromArgb(255,255,192);
      lbTE_P4_CORM.Font=new Font("Arial",28F,FontStyle.Bold);
      lbTE_P4_CORM.Location=new Point(11,128);
      lbTE_P4_CORM.Name="lbTE_P4_CORM";
      lbTE_P4_CORM.Size=new Size(298,44);
      lbTE_P4_CORM.Text="lbTE_P4_CORM";
      lbTE_P4_CORM.TextAlign=ContentAlignment.TopCenter;
      // panTE_P4
      panTE_P4.BackColor=Color.FromArgb(192,255,192);
      panTE_P4.Controls.Add(txVI_MEAS);
      panTE_P4.Location=new Point(272,452);
      panTE_P4.Name="panTE_P4";
      panTE_P4.Size=new Size(293,165);
      // txVI_MEAS
      txVI_MEAS.BackColor=Color.FromArgb(255,255,192);
      txVI_MEAS.BorderStyle=BorderStyle.None;
      txVI_MEAS.Font=new Font("Courier New",10F,FontStyle.Regular);
      txVI_MEAS.Location=new Point(22,43);
      txVI_MEAS.MaxLength=0;
      txVI_MEAS.Multiline=true;
      txVI_MEAS.Name="txVI_MEAS";
      txVI_MEAS.ScrollBars=ScrollBars.Both;
      txVI_MEAS.Size=new Size(262,120);
      txVI_MEAS.TabIndex=39;
      txVI_MEAS.Text="txVI_MEAS";
      txVI_MEAS.KeyDown+=new KeyEventHandler(txVI_MEAS_KeyDown);
      txVI_MEAS.KeyPress+=new KeyPressEventHandler(txVI_MEAS_KeyPress);
      // btTE_OR
      btTE_OR.BackColor=Color.FromArgb(192,224,255);
      btTE_OR.Font=new Font("Arial",11F,FontStyle.Bold);
      btTE_OR.Location=new Point(616,32);
      btTE_OR.Name="btTE_OR";
      btTE_OR.Size=new Size(70,25);
      btTE_OR.TabIndex=54;
      btTE_OR.Text="btTE_OR";
      btTE_OR.Click+=new EventHandler(btTE_OR_Click);
      // btTE_P5
      btTE_P5.BackColor=Color.FromArgb(255,192,192);
      btTE_P5.Font=new Font("Arial",11F,FontStyle.Bold);
      btTE_P5.Location=new Point(562,5);
      btTE_P5.Name="btTE_P5";
      btTE_P5.Size=new Size(75,25);
      btTE_P5.TabIndex=44;
      btTE_P5.Text="btTE_P5";
      btTE_P5.Click+=new EventHandler(btTE_P5_Click);
      // btTE_P4
      btTE_P4.BackColor=Color.FromArgb(192,255,192);
      btTE_P4.Font=new Font("Arial",11F,FontStyle.Bold);
      btTE_P4.Location=new Point(481,5);
      btTE_P4.Name="btTE_P4";
      btTE_P4.Size=new Size(75,25);
      btTE_P4.TabIndex=43;
      btTE_P4.Text="btTE_P4";
      btTE_P4.Click+=new EventHandler(btTE_P4_Click);
      // panTE_P2
      panTE_P2.BackColor=Color.FromArgb(192,255,192);
      panTE_P2.Controls.Add(btCOP_AF3);
      panTE_P2.Controls.Add(btCOP_BE3);
      panTE_P2.Controls.Add(btCOP_AF2);
      panTE_P2.Controls.Add(btCOP_BE2);
      panTE_P2.Controls.Add(txCOP_TA3);
      panTE_P2.Controls.Add(txCOP_TA2);
      panTE_P2.Controls.Add(btCOP_AF1);
      panTE_P2.Controls.Add(txCOP_TA1);
      panTE_P2.Controls.Add(lbCOP_AF1);
      panTE_P2.Controls.Add(lbCOP_BE1);
      panTE_P2.Controls.Add(lbCOP_1);
      panTE_P2.Controls.Add(btCOP_BE1);
      panTE_P2.Controls.Add(lbCOP_BE);
      panTE_P2.Controls.Add(lbCOP_AF);
      panTE_P2.Controls.Add(lbCOP_TA);
      panTE_P2.Controls.Add(lbCOP_NUM);
      panTE_P2.Location=new Point(374,68);
      panTE_P2.Name="panTE_P2";
      panTE_P2.Size=new Size(312,183);
      // btCOP_AF3
      btCOP_AF3.BackColor=Color.FromArgb(255,192,192);
      btCOP_AF3.Font=new Font("Arial",11F,FontStyle.Bold);
      btCOP_AF3.Location=new Point(227,160);
      btCOP_AF3.Name="btCOP_AF3";
      btCOP_AF3.Size=new Size(85,20);
      btCOP_AF3.TabIndex=59;
      btCOP_AF3.Text="btCOP_AF3";
      btCOP_AF3.Click+=new EventHandler(btCOP_AF3_Click);
      // btCOP_BE3
      btCOP_BE3.BackColor=Color.FromArgb(255,192,192);
      btCOP_BE3.Font=new Font("Arial",11F,FontStyle.Bold);
      btCOP_BE3.Location=new Point(65,160);
      btCOP_BE3.Name="btCOP_BE3";
      btCOP_BE3.Size=new Size(85,20);
      btCOP_BE3.TabIndex=58;
      btCOP_BE3.Text="btCOP_BE3";
      btCOP_BE3.Click+=new EventHandler(btCOP_BE3_Click);
      // btCOP_AF2
      btCOP_AF2.BackColor=Color.FromArgb(255,192,192);
      btCOP_AF2.Font=new Font("Arial",11F,FontStyle.Bold);
      btCOP_AF2.Location=new Point(229,123);
      btCOP_AF2.Name="btCOP_AF2";
      btCOP_AF2.Size=new Size(85,20);
      btCOP_AF2.TabIndex=57;
      btCOP_AF2.Text="btCOP_AF2";
      btCOP_AF2.Click+=new EventHandler(btCOP_AF2_Click);
      // btCOP_BE2
      btCOP_BE2.BackColor=Color.FromArgb(255,192,192);
      btCOP_BE2.Font=new Font("Arial",11F,FontStyle.Bold);
      btCOP_BE2.Location=new Point(67,122);
      btCOP_BE2.Name="btCOP_BE2";
      btCOP_BE2.Size=new Size(85,20);
      btCOP_BE2.TabIndex=56;
      btCOP_BE2.Text="btCOP_BE2";
      btCOP_BE2.Click+=new EventHandler(btCOP_BE2_Click);
      // txCOP_TA3
      txCOP_TA3.BackColor=Color.FromArgb(255,255,192);
      txCOP_TA3.BorderStyle=BorderStyle.None;
      txCOP_TA3.Font=new Font("Arial",10F,FontStyle.Bold);
      txCOP_TA3.Location=new Point(146,145);
      txCOP_TA3.MaxLength=8;
      txCOP_TA3.Multiline=true;
      txCOP_TA3.Name="txCOP_TA3";
      txCOP_TA3.Size=new Size(91,16);
      txCOP_TA3.TabIndex=55;
      txCOP_TA3.Text="txCOP_TA3";
      txCOP_TA3.TextAlign=HorizontalAlignment.Center;
      txCOP_TA3.KeyPress+=new KeyPressEventHandler(txCOP_TA3_KeyPress);
      txCOP_TA3.LostFocus+=new EventHandler(txCOP_TA3_LostFocus);
      // txCOP_TA2
      txCOP_TA2.BackColor=Color.FromArgb(255,255,192);
      txCOP_TA2.BorderStyle=BorderStyle.None;
      txCOP_TA2.Font=new Font("Arial",10F,FontStyle.Bold);
      txCOP_TA2.Location=new Point(146,100);
      txCOP_TA2.MaxLength=8;
      txCOP_TA2.Multiline=true;
      txCOP_TA2.Name="txCOP_TA2";
      txCOP_TA2.Size=new Size(91,16);
      txCOP_TA2.TabIndex=54;
      txCOP_TA2.Text="txCOP-TA2";
      txCOP_TA2.TextAlign=HorizontalAlignment.Center;
      txCOP_TA2.KeyPress+=new KeyPressEventHandler(txCOP_TA2_KeyPress);
      txCOP_TA2.LostFocus+=new EventHandler(txCOP_TA2_LostFocus);
      // btCOP_AF1
      btCOP_AF1.BackColor=Color.FromArgb(255,192,192);
      btCOP_AF1.Font=new Font("Arial",11F,FontStyle.Bold);
      btCOP_AF1.Location=new Point(227,78);
      btCOP_AF1.Name="btCOP_AF1";
      btCOP_AF1.Size=new Size(85,20);
      btCOP_AF1.TabIndex=46;
      btCOP_AF1.Text="btCOP_AF1";
      btCOP_AF1.Click+=new EventHandler(btCOP_AF1_Click);
      // txCOP_TA1
      txCOP_TA1.BackColor=Color.FromArgb(255,255,192);
      txCOP_TA1.BorderStyle=BorderStyle.None;
      txCOP_TA1.Font=new Font("Arial",10F,FontStyle.Bold);
      txCOP_TA1.Location=new Point(146,59);
      txCOP_TA1.MaxLength=8;
      txCOP_TA1.Multiline=true;
      txCOP_TA1.Name="txCOP_TA1";
      txCOP_TA1.Size=new Size(91,16);
      txCOP_TA1.TabIndex=39;
      txCOP_TA1.Text="txCOP_TA1";
      txCOP_TA1.TextAlign=HorizontalAlignment.Center;
      txCOP_TA1.KeyPress+=new KeyPressEventHandler(txCOP_TA1_KeyPress);
      txCOP_TA1.LostFocus+=new EventHandler(txCOP_TA1_LostFocus);
      // lbCOP_AF1
      lbCOP_AF1.Font=new Font("Arial",10F,FontStyle.Bold);
      lbCOP_AF1.Location=new Point(237,59);
      lbCOP_AF1.Name="lbCOP_AF1";
      lbCOP_AF1.Size=new Size(120,16);
      lbCOP_AF1.Text="lbCOP_AF1";
      // lbCOP_BE1
      lbCOP_BE1.Font=new Font("Arial",10F,FontStyle.Bold);
      lbCOP_BE1.Location=new Point(67,59);
      lbCOP_BE1.Name="lbCOP_BE1";
      lbCOP_BE1.Size=new Size(120,16);
      lbCOP_BE1.Text="lbCOP_BE1";
      // lbCOP_1
      lbCOP_1.Font=new Font("Arial",10F,FontStyle.Bold);
      lbCOP_1.Location=new Point(3,59);
      lbCOP_1.Name="lbCOP_1";
      lbCOP_1.Size=new Size(120,16);
      lbCOP_1.Text="lbCOP_1";
      // btCOP_BE1
      btCOP_BE1.BackColor=Color.FromArgb(255,192,192);
      btCOP_BE1.Font=new Font("Arial",11F,FontStyle.Bold);
      btCOP_BE1.Location=new Point(65,78);
      btCOP_BE1.Name="btCOP_BE1";
      btCOP_BE1.Size=new Size(85,20);
      btCOP_BE1.TabIndex=28;
      btCOP_BE1.Text="btCOP_BE1";
      btCOP_BE1.Click+=new EventHandler(btCOP_BE1_Click);
      // lbCOP_BE
      lbCOP_BE.Font=new Font("Arial",10F,FontStyle.Bold|FontStyle.Underline);
      lbCOP_BE.Location=new Point(89,8);
      lbCOP_BE.Name="lbCOP_BE";
      lbCOP_BE.Size=new Size(80,16);
      lbCOP_BE.Text="lbCOP_BE";
      // lbCOP_AF
      lbCOP_AF.Font=new Font("Arial",10F,FontStyle.Bold|FontStyle.Underline);
      lbCOP_AF.Location=new Point(229,31);
      lbCOP_AF.Name="lbCOP_AF";
      lbCOP_AF.Size=new Size(80,16);
      lbCOP_AF.Text="lbCOP_AF";
    } // InitializeComponentPart2

  } // frMain
} // Athletics
