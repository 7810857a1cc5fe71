using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Data.SQLite;
using System.IO.Ports;

namespace Athletics
{
	public partial class frMain : Form
	{
		/// <summary>
		/// Creates every control first, because InitializeComponentPart2-4 configure these same
		/// instances afterwards.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panMain = new System.Windows.Forms.Panel();
			this.btExit = new System.Windows.Forms.Button();
			this.lbMain = new System.Windows.Forms.Label();
			this.btPV = new System.Windows.Forms.Button();
			this.btOP = new System.Windows.Forms.Button();
			this.btHJ = new System.Windows.Forms.Button();
			this.btTE = new System.Windows.Forms.Button();
			this.panL2 = new System.Windows.Forms.Panel();
			this.panL1 = new System.Windows.Forms.Panel();
			this.panThrow = new System.Windows.Forms.Panel();
			this.btSP = new System.Windows.Forms.Button();
			this.btHA = new System.Windows.Forms.Button();
			this.btDI = new System.Windows.Forms.Button();
			this.panTL2 = new System.Windows.Forms.Panel();
			this.panTL1 = new System.Windows.Forms.Panel();
			this.lbThrow = new System.Windows.Forms.Label();
			this.btT_HO = new System.Windows.Forms.Button();
			this.btJA = new System.Windows.Forms.Button();
			this.btT_UP = new System.Windows.Forms.Button();
			this.panT_Set = new System.Windows.Forms.Panel();
			this.btTSMC = new System.Windows.Forms.Button();
			this.btTS_UP = new System.Windows.Forms.Button();
			this.btTS_HO = new System.Windows.Forms.Button();
			this.lbT_Set = new System.Windows.Forms.Label();
			this.btTSFL = new System.Windows.Forms.Button();
			this.btTSLDFL = new System.Windows.Forms.Button();
			this.btTSLDCP = new System.Windows.Forms.Button();
			this.btTSCP = new System.Windows.Forms.Button();
			this.panTSL2 = new System.Windows.Forms.Panel();
			this.panTSL1 = new System.Windows.Forms.Panel();
			this.panH_Set = new System.Windows.Forms.Panel();
			this.btHSMC = new System.Windows.Forms.Button();
			this.btHS_UP = new System.Windows.Forms.Button();
			this.btHS_HO = new System.Windows.Forms.Button();
			this.lbH_Set = new System.Windows.Forms.Label();
			this.btHSLDFL = new System.Windows.Forms.Button();
			this.btHSFL = new System.Windows.Forms.Button();
			this.panHSL2 = new System.Windows.Forms.Panel();
			this.panHSL1 = new System.Windows.Forms.Panel();
			this.panP_Set = new System.Windows.Forms.Panel();
			this.btPSMC = new System.Windows.Forms.Button();
			this.btPSBP = new System.Windows.Forms.Button();
			this.btPS_UP = new System.Windows.Forms.Button();
			this.btPS_HO = new System.Windows.Forms.Button();
			this.lbP_Set = new System.Windows.Forms.Label();
			this.btPSLDGP = new System.Windows.Forms.Button();
			this.btPSGP = new System.Windows.Forms.Button();
			this.panPSL2 = new System.Windows.Forms.Panel();
			this.panPSL1 = new System.Windows.Forms.Panel();
			this.panOptions = new System.Windows.Forms.Panel();
			this.btO_DF = new System.Windows.Forms.Button();
			this.panO_P3 = new System.Windows.Forms.Panel();
			this.lbO_P3_DE = new System.Windows.Forms.Label();
			this.lbO_P3_US = new System.Windows.Forms.Label();
			this.btO_P3_U5 = new System.Windows.Forms.Button();
			this.btO_P3_U4 = new System.Windows.Forms.Button();
			this.btO_P3_U3 = new System.Windows.Forms.Button();
			this.btO_P3_U2 = new System.Windows.Forms.Button();
			this.btO_P3_U1 = new System.Windows.Forms.Button();
			this.btO_P3_D5 = new System.Windows.Forms.Button();
			this.btO_P3_D4 = new System.Windows.Forms.Button();
			this.btO_P3_D3 = new System.Windows.Forms.Button();
			this.btO_P3_D1 = new System.Windows.Forms.Button();
			this.btO_P3_D2 = new System.Windows.Forms.Button();
			this.lbO_P3_BV = new System.Windows.Forms.Label();
			this.lbO_P3_GV = new System.Windows.Forms.Label();
			this.lbO_P3_RV = new System.Windows.Forms.Label();
			this.lbO_P3_B = new System.Windows.Forms.Label();
			this.lbO_P3_G = new System.Windows.Forms.Label();
			this.lbO_P3_R = new System.Windows.Forms.Label();
			this.tkbO_P3_B = new System.Windows.Forms.TrackBar();
			this.tkbO_P3_G = new System.Windows.Forms.TrackBar();
			this.tkbO_P3_R = new System.Windows.Forms.TrackBar();
			this.btO_P3 = new System.Windows.Forms.Button();
			this.panO_P2 = new System.Windows.Forms.Panel();
			this.lbP2STR1 = new System.Windows.Forms.Label();
			this.btP2CRLF = new System.Windows.Forms.Button();
			this.btP2ATMP = new System.Windows.Forms.Button();
			this.btP2AID = new System.Windows.Forms.Button();
			this.lbP2HF8 = new System.Windows.Forms.Label();
			this.lbP2HF7 = new System.Windows.Forms.Label();
			this.btP2WE = new System.Windows.Forms.Button();
			this.btP2WR = new System.Windows.Forms.Button();
			this.btP2OL = new System.Windows.Forms.Button();
			this.lbP2WE = new System.Windows.Forms.Label();
			this.btP2WL = new System.Windows.Forms.Button();
			this.nudP2LCH = new System.Windows.Forms.NumericUpDown();
			this.nudP2FCH = new System.Windows.Forms.NumericUpDown();
			this.lbP2HF6 = new System.Windows.Forms.Label();
			this.lbP2HF5 = new System.Windows.Forms.Label();
			this.lbP2HF4 = new System.Windows.Forms.Label();
			this.lbP2HF3 = new System.Windows.Forms.Label();
			this.lbP2HF2 = new System.Windows.Forms.Label();
			this.lbP2DI = new System.Windows.Forms.Label();
			this.lbP2STR = new System.Windows.Forms.Label();
			this.lbP2HF = new System.Windows.Forms.Label();
			this.lbP2DF = new System.Windows.Forms.Label();
			this.lbP2WR = new System.Windows.Forms.Label();
			this.lbP2OL = new System.Windows.Forms.Label();
			this.lbP2WL = new System.Windows.Forms.Label();
			this.btO_P2 = new System.Windows.Forms.Button();
			this.panO_P1 = new System.Windows.Forms.Panel();
			this.txP1D = new System.Windows.Forms.TextBox();
			this.txP1PVL = new System.Windows.Forms.TextBox();
			this.txP1HJL = new System.Windows.Forms.TextBox();
			this.txP1SPL = new System.Windows.Forms.TextBox();
			this.txP1JL = new System.Windows.Forms.TextBox();
			this.txP1HL = new System.Windows.Forms.TextBox();
			this.nudP1PVR = new System.Windows.Forms.NumericUpDown();
			this.nudP1HJR = new System.Windows.Forms.NumericUpDown();
			this.nudP1SPR = new System.Windows.Forms.NumericUpDown();
			this.nudP1JR = new System.Windows.Forms.NumericUpDown();
			this.nudP1HR = new System.Windows.Forms.NumericUpDown();
			this.txP1DL = new System.Windows.Forms.TextBox();
			this.nudP1DR = new System.Windows.Forms.NumericUpDown();
			this.txP1SP = new System.Windows.Forms.TextBox();
			this.txP1J = new System.Windows.Forms.TextBox();
			this.txP1H = new System.Windows.Forms.TextBox();
			this.lbP1PV = new System.Windows.Forms.Label();
			this.lbP1HJ = new System.Windows.Forms.Label();
			this.lbP1SP = new System.Windows.Forms.Label();
			this.lbP1J = new System.Windows.Forms.Label();
			this.lbP1H = new System.Windows.Forms.Label();
			this.lbP1D = new System.Windows.Forms.Label();
			this.lbP1H4 = new System.Windows.Forms.Label();
			this.lbP1H3 = new System.Windows.Forms.Label();
			this.lbP1H2 = new System.Windows.Forms.Label();
			this.lbP1H1 = new System.Windows.Forms.Label();
			this.btO_P1 = new System.Windows.Forms.Button();
			this.btO_HO = new System.Windows.Forms.Button();
			this.btO_UP = new System.Windows.Forms.Button();
			this.btO_ST = new System.Windows.Forms.Button();
			this.lbOptions = new System.Windows.Forms.Label();
			this.panOL2 = new System.Windows.Forms.Panel();
			this.panOL1 = new System.Windows.Forms.Panel();
			this.panJump = new System.Windows.Forms.Panel();
			this.btJ_UP = new System.Windows.Forms.Button();
			this.btJ_HO = new System.Windows.Forms.Button();
			this.lbJump = new System.Windows.Forms.Label();
			this.btTJ = new System.Windows.Forms.Button();
			this.btLJ = new System.Windows.Forms.Button();
			this.panJL2 = new System.Windows.Forms.Panel();
			this.panJL1 = new System.Windows.Forms.Panel();
			this.panTC_Meas = new System.Windows.Forms.Panel();
			this.lbTC_C_ED = new System.Windows.Forms.Label();
			this.lbTC_C_ME = new System.Windows.Forms.Label();
			this.btTC_C = new System.Windows.Forms.Button();
			this.lbTC_C = new System.Windows.Forms.Label();
			this.lbTC_M_ME = new System.Windows.Forms.Label();
			this.lbTC_O_HZ = new System.Windows.Forms.Label();
			this.lbTC_M = new System.Windows.Forms.Label();
			this.lbTC_O = new System.Windows.Forms.Label();
			this.btTC_DO = new System.Windows.Forms.Button();
			this.btTC_ST = new System.Windows.Forms.Button();
			this.btTC_UP = new System.Windows.Forms.Button();
			this.btTC_HO = new System.Windows.Forms.Button();
			this.lbTC_Meas = new System.Windows.Forms.Label();
			this.btTC_M = new System.Windows.Forms.Button();
			this.btTC_O = new System.Windows.Forms.Button();
			this.panTCL2 = new System.Windows.Forms.Panel();
			this.panTCL1 = new System.Windows.Forms.Panel();
			this.panTE_Meas = new System.Windows.Forms.Panel();
			this.btTE_NE = new System.Windows.Forms.Button();
			this.btTE_SW = new System.Windows.Forms.Button();
			this.btTE_CL = new System.Windows.Forms.Button();
			this.panTE_P4_OR = new System.Windows.Forms.Panel();
			this.lbTE_P4_ORM = new System.Windows.Forms.Label();
			this.lbTE_P4_ORC = new System.Windows.Forms.Label();
			this.lbTE_P4_CORC = new System.Windows.Forms.Label();
			this.lbTE_P4_CORM = new System.Windows.Forms.Label();
			this.panTE_P4 = new System.Windows.Forms.Panel();
			this.txVI_MEAS = new System.Windows.Forms.TextBox();
			this.btTE_OR = new System.Windows.Forms.Button();
			this.btTE_P5 = new System.Windows.Forms.Button();
			this.btTE_P4 = new System.Windows.Forms.Button();
			this.panTE_P2 = new System.Windows.Forms.Panel();
			this.btCOP_AF3 = new System.Windows.Forms.Button();
			this.btCOP_BE3 = new System.Windows.Forms.Button();
			this.btCOP_AF2 = new System.Windows.Forms.Button();
			this.btCOP_BE2 = new System.Windows.Forms.Button();
			this.txCOP_TA3 = new System.Windows.Forms.TextBox();
			this.txCOP_TA2 = new System.Windows.Forms.TextBox();
			this.btCOP_AF1 = new System.Windows.Forms.Button();
			this.txCOP_TA1 = new System.Windows.Forms.TextBox();
			this.lbCOP_AF1 = new System.Windows.Forms.Label();
			this.lbCOP_BE1 = new System.Windows.Forms.Label();
			this.lbCOP_1 = new System.Windows.Forms.Label();
			this.btCOP_BE1 = new System.Windows.Forms.Button();
			this.lbCOP_BE = new System.Windows.Forms.Label();
			this.lbCOP_AF = new System.Windows.Forms.Label();
			this.lbCOP_TA = new System.Windows.Forms.Label();
			this.lbCOP_NUM = new System.Windows.Forms.Label();
			this.btTE_UP = new System.Windows.Forms.Button();
			this.btTE_FO = new System.Windows.Forms.Button();
			this.btTE_P3 = new System.Windows.Forms.Button();
			this.btTE_P2 = new System.Windows.Forms.Button();
			this.btTE_P1 = new System.Windows.Forms.Button();
			this.btTE_HO = new System.Windows.Forms.Button();
			this.btTE_ST = new System.Windows.Forms.Button();
			this.btTE_ME = new System.Windows.Forms.Button();
			this.lbTE_Meas = new System.Windows.Forms.Label();
			this.panTEL2 = new System.Windows.Forms.Panel();
			this.panTEL1 = new System.Windows.Forms.Panel();
			this.panTE_P5 = new System.Windows.Forms.Panel();
			this.lbLE_ATID1 = new System.Windows.Forms.Label();
			this.lbLE_ME = new System.Windows.Forms.Label();
			this.lbLE_ED = new System.Windows.Forms.Label();
			this.lbLE_EDM = new System.Windows.Forms.Label();
			this.panTE_P3 = new System.Windows.Forms.Panel();
			this.btSEC_CA = new System.Windows.Forms.Button();
			this.txSEC_DA = new System.Windows.Forms.TextBox();
			this.btSEC_RI_P = new System.Windows.Forms.Button();
			this.btSEC_LE_P = new System.Windows.Forms.Button();
			this.lbSEC_RI_P = new System.Windows.Forms.Label();
			this.lbSEC_LE_P = new System.Windows.Forms.Label();
			this.lbSEC_RI_L = new System.Windows.Forms.Label();
			this.lbSEC_DA_C = new System.Windows.Forms.Label();
			this.lbSEC_BL_C = new System.Windows.Forms.Label();
			this.lbSEC_LE_C = new System.Windows.Forms.Label();
			this.lbSEC_RI_C = new System.Windows.Forms.Label();
			this.lbSEC_LE_L = new System.Windows.Forms.Label();
			this.lbSEC_LI_C = new System.Windows.Forms.Label();
			this.lbSEC_RES = new System.Windows.Forms.Label();
			this.lbSEC_PO_C = new System.Windows.Forms.Label();
			this.btSEC_RI_L = new System.Windows.Forms.Button();
			this.btSEC_LE_L = new System.Windows.Forms.Button();
			this.panTE_P1 = new System.Windows.Forms.Panel();
			this.btATUP = new System.Windows.Forms.Button();
			this.btATDO = new System.Windows.Forms.Button();
			this.lbTE_ED = new System.Windows.Forms.Label();
			this.lbTE_EDM = new System.Windows.Forms.Label();
			this.lbTE_ME = new System.Windows.Forms.Label();
			this.txTE_ATID = new System.Windows.Forms.TextBox();
			this.panPV_Meas = new System.Windows.Forms.Panel();
			this.btPV_NE = new System.Windows.Forms.Button();
			this.panPV_P1 = new System.Windows.Forms.Panel();
			this.lbPV_CENTRER = new System.Windows.Forms.Label();
			this.txPV_OFFSET = new System.Windows.Forms.TextBox();
			this.lbPV_OFFSET = new System.Windows.Forms.Label();
			this.lbPV_CENTRE = new System.Windows.Forms.Label();
			this.lbPV_RESULT = new System.Windows.Forms.Label();
			this.lbPV_ATID = new System.Windows.Forms.Label();
			this.lbPV_HEIGHT = new System.Windows.Forms.Label();
			this.txPV_ATID = new System.Windows.Forms.TextBox();
			this.panPV_P2_OR = new System.Windows.Forms.Panel();
			this.lbPV_P2_ORM = new System.Windows.Forms.Label();
			this.lbPV_P2_ORC = new System.Windows.Forms.Label();
			this.lbPV_P2_CORC = new System.Windows.Forms.Label();
			this.lbPV_P2_CORM = new System.Windows.Forms.Label();
			this.btPV_OR = new System.Windows.Forms.Button();
			this.btPV_UP = new System.Windows.Forms.Button();
			this.btPV_P2 = new System.Windows.Forms.Button();
			this.btPV_P1 = new System.Windows.Forms.Button();
			this.btPV_HO = new System.Windows.Forms.Button();
			this.btPV_ST = new System.Windows.Forms.Button();
			this.lbPV_Meas = new System.Windows.Forms.Label();
			this.panPVL2 = new System.Windows.Forms.Panel();
			this.panPVL1 = new System.Windows.Forms.Panel();
			this.panPV_P2 = new System.Windows.Forms.Panel();
			this.txPV_VIEW = new System.Windows.Forms.TextBox();
			this.panTF_Meas = new System.Windows.Forms.Panel();
			this.lbTF_R = new System.Windows.Forms.Label();
			this.lbTF_M3_M = new System.Windows.Forms.Label();
			this.lbTF_M2_M = new System.Windows.Forms.Label();
			this.lbTF_M1_M = new System.Windows.Forms.Label();
			this.lbTF_O_M = new System.Windows.Forms.Label();
			this.btTF_M3 = new System.Windows.Forms.Button();
			this.btTF_M2 = new System.Windows.Forms.Button();
			this.lbTF_M = new System.Windows.Forms.Label();
			this.lbTF_O = new System.Windows.Forms.Label();
			this.btTF_DO = new System.Windows.Forms.Button();
			this.btTF_ST = new System.Windows.Forms.Button();
			this.btTF_UP = new System.Windows.Forms.Button();
			this.btTF_HO = new System.Windows.Forms.Button();
			this.lbTF_Meas = new System.Windows.Forms.Label();
			this.btTF_M1 = new System.Windows.Forms.Button();
			this.btTF_O = new System.Windows.Forms.Button();
			this.panTFL2 = new System.Windows.Forms.Panel();
			this.panTFL1 = new System.Windows.Forms.Panel();
			this.panTC_Last = new System.Windows.Forms.Panel();
			this.lbTCL_M_M = new System.Windows.Forms.Label();
			this.lbTCL_O_M = new System.Windows.Forms.Label();
			this.lbTCL_M = new System.Windows.Forms.Label();
			this.lbTCL_O = new System.Windows.Forms.Label();
			this.btTCL_UP = new System.Windows.Forms.Button();
			this.btTCL_DO = new System.Windows.Forms.Button();
			this.btTCL_HO = new System.Windows.Forms.Button();
			this.lbTC_Last = new System.Windows.Forms.Label();
			this.panTCLL2 = new System.Windows.Forms.Panel();
			this.panTCLL1 = new System.Windows.Forms.Panel();
			this.panTF_Last = new System.Windows.Forms.Panel();
			this.lbTFL_O_M = new System.Windows.Forms.Label();
			this.lbTFL_M2_M = new System.Windows.Forms.Label();
			this.lbTFL_M3_M = new System.Windows.Forms.Label();
			this.lbTFL_M1_M = new System.Windows.Forms.Label();
			this.lbTFL_M = new System.Windows.Forms.Label();
			this.lbTFL_O = new System.Windows.Forms.Label();
			this.btTFL_UP = new System.Windows.Forms.Button();
			this.btTFL_DO = new System.Windows.Forms.Button();
			this.btTFL_HO = new System.Windows.Forms.Button();
			this.lbTF_Last = new System.Windows.Forms.Label();
			this.panTFLL2 = new System.Windows.Forms.Panel();
			this.panTFLL1 = new System.Windows.Forms.Panel();
			this.panHF_Meas = new System.Windows.Forms.Panel();
			this.lbHF_C_M = new System.Windows.Forms.Label();
			this.btHF_C = new System.Windows.Forms.Button();
			this.lbHF_C = new System.Windows.Forms.Label();
			this.lbHF_O_M = new System.Windows.Forms.Label();
			this.lbHF_M2_M = new System.Windows.Forms.Label();
			this.lbHF_M1_M = new System.Windows.Forms.Label();
			this.btHF_M1 = new System.Windows.Forms.Button();
			this.lbHF_M = new System.Windows.Forms.Label();
			this.lbHF_O = new System.Windows.Forms.Label();
			this.btHF_DO = new System.Windows.Forms.Button();
			this.btHF_ST = new System.Windows.Forms.Button();
			this.btHF_UP = new System.Windows.Forms.Button();
			this.btHF_HO = new System.Windows.Forms.Button();
			this.lbHF_Meas = new System.Windows.Forms.Label();
			this.btHF_M2 = new System.Windows.Forms.Button();
			this.btHF_O = new System.Windows.Forms.Button();
			this.panHFL2 = new System.Windows.Forms.Panel();
			this.panHFL1 = new System.Windows.Forms.Panel();
			this.panHF_Last = new System.Windows.Forms.Panel();
			this.lbHFL_M2_M = new System.Windows.Forms.Label();
			this.lbHFL_M1_M = new System.Windows.Forms.Label();
			this.lbHFL_O_M = new System.Windows.Forms.Label();
			this.lbHFL_M = new System.Windows.Forms.Label();
			this.lbHFL_O = new System.Windows.Forms.Label();
			this.btHFL_UP = new System.Windows.Forms.Button();
			this.btHFL_DO = new System.Windows.Forms.Button();
			this.btHFL_HO = new System.Windows.Forms.Button();
			this.lbHF_Last = new System.Windows.Forms.Label();
			this.panHFLL2 = new System.Windows.Forms.Panel();
			this.panHFLL1 = new System.Windows.Forms.Panel();
			this.panInfo = new System.Windows.Forms.Panel();
			this.lbIN_2 = new System.Windows.Forms.Label();
			this.lbIN_1 = new System.Windows.Forms.Label();
			this.btI_NO = new System.Windows.Forms.Button();
			this.btI_YE = new System.Windows.Forms.Button();
			this.lbInfo = new System.Windows.Forms.Label();
			this.panIL2 = new System.Windows.Forms.Panel();
			this.panIL1 = new System.Windows.Forms.Panel();
			this.timeBattery = new System.Windows.Forms.Timer();
			this.lbfrmMain = new System.Windows.Forms.Label();
			this.panP_GP = new System.Windows.Forms.Panel();
			this.lbPGP_RE1 = new System.Windows.Forms.Label();
			this.btPGP_UP = new System.Windows.Forms.Button();
			this.btPGP_DO = new System.Windows.Forms.Button();
			this.lbPGP_RE = new System.Windows.Forms.Label();
			this.lbPGP_P3 = new System.Windows.Forms.Label();
			this.lbPGP_P2 = new System.Windows.Forms.Label();
			this.lbPGP_P1 = new System.Windows.Forms.Label();
			this.lbPGP_P = new System.Windows.Forms.Label();
			this.lbPGP_ORM = new System.Windows.Forms.Label();
			this.lbPGP_OR = new System.Windows.Forms.Label();
			this.btPGP_P3 = new System.Windows.Forms.Button();
			this.btPGP_P2 = new System.Windows.Forms.Button();
			this.btPGP_ST = new System.Windows.Forms.Button();
			this.btPGP_HO = new System.Windows.Forms.Button();
			this.lbP_GP = new System.Windows.Forms.Label();
			this.btPGP_P1 = new System.Windows.Forms.Button();
			this.btPGP_ORM = new System.Windows.Forms.Button();
			this.panPGPL2 = new System.Windows.Forms.Panel();
			this.panPGPL1 = new System.Windows.Forms.Panel();
			this.panP_Last = new System.Windows.Forms.Panel();
			this.lbPLA_ORM = new System.Windows.Forms.Label();
			this.lbPLA_P2 = new System.Windows.Forms.Label();
			this.lbPLA_P3 = new System.Windows.Forms.Label();
			this.lbPLA_P1 = new System.Windows.Forms.Label();
			this.lbPLA_P = new System.Windows.Forms.Label();
			this.lbPLA_OR = new System.Windows.Forms.Label();
			this.btPLA_UP = new System.Windows.Forms.Button();
			this.btPLA_DO = new System.Windows.Forms.Button();
			this.btPLA_HO = new System.Windows.Forms.Button();
			this.lbP_LA = new System.Windows.Forms.Label();
			this.panPLAL2 = new System.Windows.Forms.Panel();
			this.panPLAL1 = new System.Windows.Forms.Panel();
			this.panP_Prism = new System.Windows.Forms.Panel();
			this.lbP_PRHE1 = new System.Windows.Forms.Label();
			this.txP_PRHE = new System.Windows.Forms.TextBox();
			this.lbP_PRHE = new System.Windows.Forms.Label();
			this.btP_PROK = new System.Windows.Forms.Button();
			this.btP_PRESC = new System.Windows.Forms.Button();
			this.lbP_PR = new System.Windows.Forms.Label();
			this.panPPRL2 = new System.Windows.Forms.Panel();
			this.panPPRL1 = new System.Windows.Forms.Panel();
			this.panP_Base = new System.Windows.Forms.Panel();
			this.txPBP_OF = new System.Windows.Forms.TextBox();
			this.lbPBP_OF2 = new System.Windows.Forms.Label();
			this.lbPBP_OF1 = new System.Windows.Forms.Label();
			this.lbPBP_OF = new System.Windows.Forms.Label();
			this.btPBP_UP = new System.Windows.Forms.Button();
			this.btPBP_DO = new System.Windows.Forms.Button();
			this.lbPBP_2M = new System.Windows.Forms.Label();
			this.lbPBP_2 = new System.Windows.Forms.Label();
			this.lbPBP_1M = new System.Windows.Forms.Label();
			this.lbPBP_1 = new System.Windows.Forms.Label();
			this.btPBP_1 = new System.Windows.Forms.Button();
			this.btPBP_2 = new System.Windows.Forms.Button();
			this.btPBP_ST = new System.Windows.Forms.Button();
			this.btPBP_HO = new System.Windows.Forms.Button();
			this.lbP_BP = new System.Windows.Forms.Label();
			this.panPBPL2 = new System.Windows.Forms.Panel();
			this.panPBPL1 = new System.Windows.Forms.Panel();
			this.panEnd = new System.Windows.Forms.Panel();
			this.lbEND_2 = new System.Windows.Forms.Label();
			this.lbEND_1 = new System.Windows.Forms.Label();
			this.btE_NO = new System.Windows.Forms.Button();
			this.btE_YES = new System.Windows.Forms.Button();
			this.lbEnd = new System.Windows.Forms.Label();
			this.panEL2 = new System.Windows.Forms.Panel();
			this.panEL1 = new System.Windows.Forms.Panel();
			this.SP2 = new System.IO.Ports.SerialPort(this.components);
			this.btStopMeas = new System.Windows.Forms.Button();
			this.timeSimul = new System.Windows.Forms.Timer();
			this.SP_BT = new System.IO.Ports.SerialPort(this.components);
			this.panMain.SuspendLayout();
			this.panThrow.SuspendLayout();
			this.panT_Set.SuspendLayout();
			this.panH_Set.SuspendLayout();
			this.panP_Set.SuspendLayout();
			this.panOptions.SuspendLayout();
			this.panO_P3.SuspendLayout();
			this.panO_P2.SuspendLayout();
			this.panO_P1.SuspendLayout();
			this.panJump.SuspendLayout();
			this.panTC_Meas.SuspendLayout();
			this.panTE_Meas.SuspendLayout();
			this.panTE_P4_OR.SuspendLayout();
			this.panTE_P4.SuspendLayout();
			this.panTE_P2.SuspendLayout();
			this.panTE_P5.SuspendLayout();
			this.panTE_P3.SuspendLayout();
			this.panTE_P1.SuspendLayout();
			this.panPV_Meas.SuspendLayout();
			this.panPV_P1.SuspendLayout();
			this.panPV_P2_OR.SuspendLayout();
			this.panPV_P2.SuspendLayout();
			this.panTF_Meas.SuspendLayout();
			this.panTC_Last.SuspendLayout();
			this.panTF_Last.SuspendLayout();
			this.panHF_Meas.SuspendLayout();
			this.panHF_Last.SuspendLayout();
			this.panInfo.SuspendLayout();
			this.panP_GP.SuspendLayout();
			this.panP_Last.SuspendLayout();
			this.panP_Prism.SuspendLayout();
			this.panP_Base.SuspendLayout();
			this.panEnd.SuspendLayout();
			this.SuspendLayout();
			// 
			// panMain
			// 
			this.panMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panMain.Controls.Add(this.btExit);
			this.panMain.Controls.Add(this.lbMain);
			this.panMain.Controls.Add(this.btPV);
			this.panMain.Controls.Add(this.btOP);
			this.panMain.Controls.Add(this.btHJ);
			this.panMain.Controls.Add(this.btTE);
			this.panMain.Controls.Add(this.panL2);
			this.panMain.Controls.Add(this.panL1);
			this.panMain.Location = new System.Drawing.Point(3, 27);
			this.panMain.Name = "panMain";
			this.panMain.Size = new System.Drawing.Size(304, 204);
			// 
			// btExit
			// 
			this.btExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btExit.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btExit.Location = new System.Drawing.Point(18, 130);
			this.btExit.Name = "btExit";
			this.btExit.Size = new System.Drawing.Size(70, 25);
			this.btExit.TabIndex = 5;
			this.btExit.Text = "btEXIT";
			this.btExit.Click += new System.EventHandler(this.btExit_Click);
			// 
			// lbMain
			// 
			this.lbMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.lbMain.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lbMain.Location = new System.Drawing.Point(20, 37);
			this.lbMain.Name = "lbMain";
			this.lbMain.Size = new System.Drawing.Size(72, 25);
			this.lbMain.Text = "lbMain";
			// 
			// btPV
			// 
			this.btPV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btPV.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btPV.Location = new System.Drawing.Point(109, 99);
			this.btPV.Name = "btPV";
			this.btPV.Size = new System.Drawing.Size(75, 25);
			this.btPV.TabIndex = 3;
			this.btPV.Text = "btPV";
			this.btPV.Click += new System.EventHandler(this.btPV_Click);
			// 
			// btOP
			// 
			this.btOP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btOP.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btOP.Location = new System.Drawing.Point(109, 68);
			this.btOP.Name = "btOP";
			this.btOP.Size = new System.Drawing.Size(75, 25);
			this.btOP.TabIndex = 4;
			this.btOP.Text = "btOP";
			this.btOP.Click += new System.EventHandler(this.btOP_Click);
			// 
			// btHJ
			// 
			this.btHJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btHJ.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btHJ.Location = new System.Drawing.Point(19, 99);
			this.btHJ.Name = "btHJ";
			this.btHJ.Size = new System.Drawing.Size(74, 25);
			this.btHJ.TabIndex = 2;
			this.btHJ.Text = "btHJ";
			this.btHJ.Click += new System.EventHandler(this.btHJ_Click);
			// 
			// btTE
			// 
			this.btTE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btTE.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btTE.Location = new System.Drawing.Point(18, 68);
			this.btTE.Name = "btTE";
			this.btTE.Size = new System.Drawing.Size(75, 25);
			this.btTE.TabIndex = 1;
			this.btTE.Text = "btTE";
			this.btTE.Click += new System.EventHandler(this.btTE_Click);
			// 
			// panL2
			// 
			this.panL2.BackColor = System.Drawing.Color.Black;
			this.panL2.Location = new System.Drawing.Point(65, 13);
			this.panL2.Name = "panL2";
			this.panL2.Size = new System.Drawing.Size(139, 4);
			// 
			// panL1
			// 
			this.panL1.BackColor = System.Drawing.Color.Black;
			this.panL1.Location = new System.Drawing.Point(65, 3);
			this.panL1.Name = "panL1";
			this.panL1.Size = new System.Drawing.Size(139, 4);
			// 
			// panThrow
			// 
			this.panThrow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panThrow.Controls.Add(this.btSP);
			this.panThrow.Controls.Add(this.btHA);
			this.panThrow.Controls.Add(this.btDI);
			this.panThrow.Controls.Add(this.panTL2);
			this.panThrow.Controls.Add(this.panTL1);
			this.panThrow.Controls.Add(this.lbThrow);
			this.panThrow.Controls.Add(this.btT_HO);
			this.panThrow.Controls.Add(this.btJA);
			this.panThrow.Controls.Add(this.btT_UP);
			this.panThrow.Location = new System.Drawing.Point(313, 107);
			this.panThrow.Name = "panThrow";
			this.panThrow.Size = new System.Drawing.Size(228, 161);
			// 
			// btSP
			// 
			this.btSP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btSP.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btSP.Location = new System.Drawing.Point(109, 68);
			this.btSP.Name = "btSP";
			this.btSP.Size = new System.Drawing.Size(75, 25);
			this.btSP.TabIndex = 4;
			this.btSP.Text = "btSP";
			this.btSP.Click += new System.EventHandler(this.btSP_Click);
			// 
			// btHA
			// 
			this.btHA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btHA.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btHA.Location = new System.Drawing.Point(19, 99);
			this.btHA.Name = "btHA";
			this.btHA.Size = new System.Drawing.Size(74, 25);
			this.btHA.TabIndex = 3;
			this.btHA.Text = "btHA";
			this.btHA.Click += new System.EventHandler(this.btHA_Click);
			// 
			// btDI
			// 
			this.btDI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btDI.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btDI.Location = new System.Drawing.Point(18, 68);
			this.btDI.Name = "btDI";
			this.btDI.Size = new System.Drawing.Size(75, 25);
			this.btDI.TabIndex = 2;
			this.btDI.Text = "btDI";
			this.btDI.Click += new System.EventHandler(this.btDI_Click);
			// 
			// panTL2
			// 
			this.panTL2.BackColor = System.Drawing.Color.Black;
			this.panTL2.Location = new System.Drawing.Point(65, 13);
			this.panTL2.Name = "panTL2";
			this.panTL2.Size = new System.Drawing.Size(139, 4);
			// 
			// panTL1
			// 
			this.panTL1.BackColor = System.Drawing.Color.Black;
			this.panTL1.Location = new System.Drawing.Point(65, 3);
			this.panTL1.Name = "panTL1";
			this.panTL1.Size = new System.Drawing.Size(139, 4);
			// 
			// lbThrow
			// 
			this.lbThrow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.lbThrow.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lbThrow.Location = new System.Drawing.Point(20, 37);
			this.lbThrow.Name = "lbThrow";
			this.lbThrow.Size = new System.Drawing.Size(72, 25);
			this.lbThrow.Text = "lbThrow";
			// 
			// btT_HO
			// 
			this.btT_HO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btT_HO.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btT_HO.Location = new System.Drawing.Point(20, 130);
			this.btT_HO.Name = "btT_HO";
			this.btT_HO.Size = new System.Drawing.Size(70, 25);
			this.btT_HO.TabIndex = 8;
			this.btT_HO.Text = "btT_HO";
			this.btT_HO.Click += new System.EventHandler(this.btT_HO_Click);
			// 
			// btJA
			// 
			this.btJA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btJA.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btJA.Location = new System.Drawing.Point(109, 99);
			this.btJA.Name = "btJA";
			this.btJA.Size = new System.Drawing.Size(75, 25);
			this.btJA.TabIndex = 5;
			this.btJA.Text = "btJA";
			this.btJA.Click += new System.EventHandler(this.btJA_Click);
			// 
			// btT_UP
			// 
			this.btT_UP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btT_UP.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btT_UP.Location = new System.Drawing.Point(109, 130);
			this.btT_UP.Name = "btT_UP";
			this.btT_UP.Size = new System.Drawing.Size(75, 25);
			this.btT_UP.TabIndex = 9;
			this.btT_UP.Text = "btT_UP";
			this.btT_UP.Click += new System.EventHandler(this.btT_UP_Click);
			// 
			// panT_Set
			// 
			this.panT_Set.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panT_Set.Controls.Add(this.btTSMC);
			this.panT_Set.Controls.Add(this.btTS_UP);
			this.panT_Set.Controls.Add(this.btTS_HO);
			this.panT_Set.Controls.Add(this.lbT_Set);
			this.panT_Set.Controls.Add(this.btTSFL);
			this.panT_Set.Controls.Add(this.btTSLDFL);
			this.panT_Set.Controls.Add(this.btTSLDCP);
			this.panT_Set.Controls.Add(this.btTSCP);
			this.panT_Set.Controls.Add(this.panTSL2);
			this.panT_Set.Controls.Add(this.panTSL1);
			this.panT_Set.Location = new System.Drawing.Point(330, 75);
			this.panT_Set.Name = "panT_Set";
			this.panT_Set.Size = new System.Drawing.Size(228, 161);
			this.panT_Set.Tag = "";
			// 
			// btTSMC
			// 
			this.btTSMC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btTSMC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btTSMC.Location = new System.Drawing.Point(109, 37);
			this.btTSMC.Name = "btTSMC";
			this.btTSMC.Size = new System.Drawing.Size(75, 25);
			this.btTSMC.TabIndex = 13;
			this.btTSMC.Text = "btTSMC";
			this.btTSMC.Click += new System.EventHandler(this.btTSMC_Click);
			// 
			// btTS_UP
			// 
			this.btTS_UP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btTS_UP.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btTS_UP.Location = new System.Drawing.Point(109, 130);
			this.btTS_UP.Name = "btTS_UP";
			this.btTS_UP.Size = new System.Drawing.Size(75, 25);
			this.btTS_UP.TabIndex = 9;
			this.btTS_UP.Text = "btTS_UP";
			this.btTS_UP.Click += new System.EventHandler(this.btTS_UP_Click);
			// 
			// btTS_HO
			// 
			this.btTS_HO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btTS_HO.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btTS_HO.Location = new System.Drawing.Point(20, 130);
			this.btTS_HO.Name = "btTS_HO";
			this.btTS_HO.Size = new System.Drawing.Size(70, 25);
			this.btTS_HO.TabIndex = 8;
			this.btTS_HO.Text = "btTS_HO";
			this.btTS_HO.Click += new System.EventHandler(this.btTS_HO_Click);
			// 
			// lbT_Set
			// 
			this.lbT_Set.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.lbT_Set.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lbT_Set.Location = new System.Drawing.Point(20, 37);
			this.lbT_Set.Name = "lbT_Set";
			this.lbT_Set.Size = new System.Drawing.Size(72, 25);
			this.lbT_Set.Text = "lbT_Set";
			// 
			// btTSFL
			// 
			this.btTSFL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btTSFL.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btTSFL.Location = new System.Drawing.Point(109, 99);
			this.btTSFL.Name = "btTSFL";
			this.btTSFL.Size = new System.Drawing.Size(75, 25);
			this.btTSFL.TabIndex = 5;
			this.btTSFL.Text = "btTSFL";
			this.btTSFL.Click += new System.EventHandler(this.btTSFL_Click);
			// 
			// btTSLDFL
			// 
			this.btTSLDFL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btTSLDFL.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btTSLDFL.Location = new System.Drawing.Point(109, 68);
			this.btTSLDFL.Name = "btTSLDFL";
			this.btTSLDFL.Size = new System.Drawing.Size(75, 25);
			this.btTSLDFL.TabIndex = 4;
			this.btTSLDFL.Text = ".TSLDFL";
			this.btTSLDFL.Click += new System.EventHandler(this.btTSLDFL_Click);
			// 
			// btTSLDCP
			// 
			this.btTSLDCP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btTSLDCP.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btTSLDCP.Location = new System.Drawing.Point(19, 99);
			this.btTSLDCP.Name = "btTSLDCP";
			this.btTSLDCP.Size = new System.Drawing.Size(74, 25);
			this.btTSLDCP.TabIndex = 3;
			this.btTSLDCP.Text = ".TSLDCP";
			this.btTSLDCP.Click += new System.EventHandler(this.btTSLDCP_Click);
			// 
			// btTSCP
			// 
			this.btTSCP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btTSCP.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btTSCP.Location = new System.Drawing.Point(18, 68);
			this.btTSCP.Name = "btTSCP";
			this.btTSCP.Size = new System.Drawing.Size(75, 25);
			this.btTSCP.TabIndex = 2;
			this.btTSCP.Text = "btTSCP";
			this.btTSCP.Click += new System.EventHandler(this.btTSCP_Click);
			// 
			// panTSL2
			// 
			this.panTSL2.BackColor = System.Drawing.Color.Black;
			this.panTSL2.Location = new System.Drawing.Point(65, 13);
			this.panTSL2.Name = "panTSL2";
			this.panTSL2.Size = new System.Drawing.Size(139, 4);
			// 
			// panTSL1
			// 
			this.panTSL1.BackColor = System.Drawing.Color.Black;
			this.panTSL1.Location = new System.Drawing.Point(65, 3);
			this.panTSL1.Name = "panTSL1";
			this.panTSL1.Size = new System.Drawing.Size(139, 4);
			// 
			// panH_Set
			// 
			this.panH_Set.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panH_Set.Controls.Add(this.btHSMC);
			this.panH_Set.Controls.Add(this.btHS_UP);
			this.panH_Set.Controls.Add(this.btHS_HO);
			this.panH_Set.Controls.Add(this.lbH_Set);
			this.panH_Set.Controls.Add(this.btHSLDFL);
			this.panH_Set.Controls.Add(this.btHSFL);
			this.panH_Set.Controls.Add(this.panHSL2);
			this.panH_Set.Controls.Add(this.panHSL1);
			this.panH_Set.Location = new System.Drawing.Point(915, 74);
			this.panH_Set.Name = "panH_Set";
			this.panH_Set.Size = new System.Drawing.Size(228, 161);
			this.panH_Set.Tag = "";
			// 
			// btHSMC
			// 
			this.btHSMC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btHSMC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btHSMC.Location = new System.Drawing.Point(109, 68);
			this.btHSMC.Name = "btHSMC";
			this.btHSMC.Size = new System.Drawing.Size(75, 25);
			this.btHSMC.TabIndex = 13;
			this.btHSMC.Text = "btHSMC";
			this.btHSMC.Click += new System.EventHandler(this.btHSMC_Click);
			// 
			// btHS_UP
			// 
			this.btHS_UP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btHS_UP.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btHS_UP.Location = new System.Drawing.Point(109, 99);
			this.btHS_UP.Name = "btHS_UP";
			this.btHS_UP.Size = new System.Drawing.Size(75, 25);
			this.btHS_UP.TabIndex = 9;
			this.btHS_UP.Text = "btHS_UP";
			this.btHS_UP.Click += new System.EventHandler(this.btHS_UP_Click);
			// 
			// btHS_HO
			// 
			this.btHS_HO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btHS_HO.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btHS_HO.Location = new System.Drawing.Point(20, 130);
			this.btHS_HO.Name = "btHS_HO";
			this.btHS_HO.Size = new System.Drawing.Size(70, 25);
			this.btHS_HO.TabIndex = 8;
			this.btHS_HO.Text = "btHS_HO";
			this.btHS_HO.Click += new System.EventHandler(this.btHS_HO_Click);
			// 
			// lbH_Set
			// 
			this.lbH_Set.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.lbH_Set.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lbH_Set.Location = new System.Drawing.Point(20, 37);
			this.lbH_Set.Name = "lbH_Set";
			this.lbH_Set.Size = new System.Drawing.Size(72, 25);
			this.lbH_Set.Text = "lbH_Set";
			// 
			// btHSLDFL
			// 
			this.btHSLDFL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btHSLDFL.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btHSLDFL.Location = new System.Drawing.Point(18, 99);
			this.btHSLDFL.Name = "btHSLDFL";
			this.btHSLDFL.Size = new System.Drawing.Size(75, 25);
			this.btHSLDFL.TabIndex = 4;
			this.btHSLDFL.Text = ".HSLDFL";
			this.btHSLDFL.Click += new System.EventHandler(this.btHSLDFL_Click);
			// 
			// btHSFL
			// 
			this.btHSFL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btHSFL.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btHSFL.Location = new System.Drawing.Point(18, 68);
			this.btHSFL.Name = "btHSFL";
			this.btHSFL.Size = new System.Drawing.Size(75, 25);
			this.btHSFL.TabIndex = 2;
			this.btHSFL.Text = "btHSFL";
			this.btHSFL.Click += new System.EventHandler(this.btHSFL_Click);
			// 
			// panHSL2
			// 
			this.panHSL2.BackColor = System.Drawing.Color.Black;
			this.panHSL2.Location = new System.Drawing.Point(65, 13);
			this.panHSL2.Name = "panHSL2";
			this.panHSL2.Size = new System.Drawing.Size(139, 4);
			// 
			// panHSL1
			// 
			this.panHSL1.BackColor = System.Drawing.Color.Black;
			this.panHSL1.Location = new System.Drawing.Point(65, 3);
			this.panHSL1.Name = "panHSL1";
			this.panHSL1.Size = new System.Drawing.Size(139, 4);
			// 
			// panP_Set
			// 
			this.panP_Set.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panP_Set.Controls.Add(this.btPSMC);
			this.panP_Set.Controls.Add(this.btPSBP);
			this.panP_Set.Controls.Add(this.btPS_UP);
			this.panP_Set.Controls.Add(this.btPS_HO);
			this.panP_Set.Controls.Add(this.lbP_Set);
			this.panP_Set.Controls.Add(this.btPSLDGP);
			this.panP_Set.Controls.Add(this.btPSGP);
			this.panP_Set.Controls.Add(this.panPSL2);
			this.panP_Set.Controls.Add(this.panPSL1);
			this.panP_Set.Location = new System.Drawing.Point(1200, 104);
			this.panP_Set.Name = "panP_Set";
			this.panP_Set.Size = new System.Drawing.Size(228, 161);
			this.panP_Set.Tag = "";
			// 
			// btPSMC
			// 
			this.btPSMC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btPSMC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btPSMC.Location = new System.Drawing.Point(109, 99);
			this.btPSMC.Name = "btPSMC";
			this.btPSMC.Size = new System.Drawing.Size(75, 25);
			this.btPSMC.TabIndex = 17;
			this.btPSMC.Text = "btPSMC";
			this.btPSMC.Click += new System.EventHandler(this.btPSMC_Click);
			// 
			// btPSBP
			// 
			this.btPSBP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btPSBP.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btPSBP.Location = new System.Drawing.Point(109, 68);
			this.btPSBP.Name = "btPSBP";
			this.btPSBP.Size = new System.Drawing.Size(75, 25);
			this.btPSBP.TabIndex = 13;
			this.btPSBP.Text = "btPSBP";
			this.btPSBP.Click += new System.EventHandler(this.btPSBP_Click);
			// 
			// btPS_UP
			// 
			this.btPS_UP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btPS_UP.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btPS_UP.Location = new System.Drawing.Point(109, 130);
			this.btPS_UP.Name = "btPS_UP";
			this.btPS_UP.Size = new System.Drawing.Size(75, 25);
			this.btPS_UP.TabIndex = 9;
			this.btPS_UP.Text = "btPS_UP";
			this.btPS_UP.Click += new System.EventHandler(this.btPS_UP_Click);
			// 
			// btPS_HO
			// 
			this.btPS_HO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btPS_HO.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btPS_HO.Location = new System.Drawing.Point(20, 130);
			this.btPS_HO.Name = "btPS_HO";
			this.btPS_HO.Size = new System.Drawing.Size(70, 25);
			this.btPS_HO.TabIndex = 8;
			this.btPS_HO.Text = "btPS_HO";
			this.btPS_HO.Click += new System.EventHandler(this.btPS_HO_Click);
			// 
			// lbP_Set
			// 
			this.lbP_Set.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.lbP_Set.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lbP_Set.Location = new System.Drawing.Point(20, 37);
			this.lbP_Set.Name = "lbP_Set";
			this.lbP_Set.Size = new System.Drawing.Size(72, 25);
			this.lbP_Set.Text = "lbP_Set";
			// 
			// btPSLDGP
			// 
			this.btPSLDGP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btPSLDGP.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btPSLDGP.Location = new System.Drawing.Point(18, 99);
			this.btPSLDGP.Name = "btPSLDGP";
			this.btPSLDGP.Size = new System.Drawing.Size(75, 25);
			this.btPSLDGP.TabIndex = 4;
			this.btPSLDGP.Text = ".PSLDGP";
			this.btPSLDGP.Click += new System.EventHandler(this.btPSLDGP_Click);
			// 
			// btPSGP
			// 
			this.btPSGP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btPSGP.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btPSGP.Location = new System.Drawing.Point(18, 68);
			this.btPSGP.Name = "btPSGP";
			this.btPSGP.Size = new System.Drawing.Size(75, 25);
			this.btPSGP.TabIndex = 2;
			this.btPSGP.Text = "btPSGP";
			this.btPSGP.Click += new System.EventHandler(this.btPSGP_Click);
			// 
			// panPSL2
			// 
			this.panPSL2.BackColor = System.Drawing.Color.Black;
			this.panPSL2.Location = new System.Drawing.Point(65, 13);
			this.panPSL2.Name = "panPSL2";
			this.panPSL2.Size = new System.Drawing.Size(139, 4);
			// 
			// panPSL1
			// 
			this.panPSL1.BackColor = System.Drawing.Color.Black;
			this.panPSL1.Location = new System.Drawing.Point(65, 3);
			this.panPSL1.Name = "panPSL1";
			this.panPSL1.Size = new System.Drawing.Size(139, 4);
			// 
			// panOptions
			// 
			this.panOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panOptions.Controls.Add(this.btO_DF);
			this.panOptions.Controls.Add(this.panO_P3);
			this.panOptions.Controls.Add(this.btO_P3);
			this.panOptions.Controls.Add(this.panO_P2);
			this.panOptions.Controls.Add(this.btO_P2);
			this.panOptions.Controls.Add(this.panO_P1);
			this.panOptions.Controls.Add(this.btO_P1);
			this.panOptions.Controls.Add(this.btO_HO);
			this.panOptions.Controls.Add(this.btO_UP);
			this.panOptions.Controls.Add(this.btO_ST);
			this.panOptions.Controls.Add(this.lbOptions);
			this.panOptions.Controls.Add(this.panOL2);
			this.panOptions.Controls.Add(this.panOL1);
			this.panOptions.Location = new System.Drawing.Point(13, 348);
			this.panOptions.Name = "panOptions";
			this.panOptions.Size = new System.Drawing.Size(696, 500);
			this.panOptions.Tag = "";
			// 
			// btO_DF
			// 
			this.btO_DF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btO_DF.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btO_DF.Location = new System.Drawing.Point(96, 79);
			this.btO_DF.Name = "btO_DF";
			this.btO_DF.Size = new System.Drawing.Size(70, 25);
			this.btO_DF.TabIndex = 35;
			this.btO_DF.Text = "btO_DF";
			this.btO_DF.Click += new System.EventHandler(this.btO_DF_Click);
			// 
			// panO_P3
			// 
			this.panO_P3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.panO_P3.Controls.Add(this.lbO_P3_DE);
			this.panO_P3.Controls.Add(this.lbO_P3_US);
			this.panO_P3.Controls.Add(this.btO_P3_U5);
			this.panO_P3.Controls.Add(this.btO_P3_U4);
			this.panO_P3.Controls.Add(this.btO_P3_U3);
			this.panO_P3.Controls.Add(this.btO_P3_U2);
			this.panO_P3.Controls.Add(this.btO_P3_U1);
			this.panO_P3.Controls.Add(this.btO_P3_D5);
			this.panO_P3.Controls.Add(this.btO_P3_D4);
			this.panO_P3.Controls.Add(this.btO_P3_D3);
			this.panO_P3.Controls.Add(this.btO_P3_D1);
			this.panO_P3.Controls.Add(this.btO_P3_D2);
			this.panO_P3.Controls.Add(this.lbO_P3_BV);
			this.panO_P3.Controls.Add(this.lbO_P3_GV);
			this.panO_P3.Controls.Add(this.lbO_P3_RV);
			this.panO_P3.Controls.Add(this.lbO_P3_B);
			this.panO_P3.Controls.Add(this.lbO_P3_G);
			this.panO_P3.Controls.Add(this.lbO_P3_R);
			this.panO_P3.Controls.Add(this.tkbO_P3_B);
			this.panO_P3.Controls.Add(this.tkbO_P3_G);
			this.panO_P3.Controls.Add(this.tkbO_P3_R);
			this.panO_P3.Location = new System.Drawing.Point(343, 242);
			this.panO_P3.Name = "panO_P3";
			this.panO_P3.Size = new System.Drawing.Size(312, 183);
			// 
			// lbO_P3_DE
			// 
			this.lbO_P3_DE.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lbO_P3_DE.Location = new System.Drawing.Point(2, 10);
			this.lbO_P3_DE.Name = "lbO_P3_DE";
			this.lbO_P3_DE.Size = new System.Drawing.Size(52, 14);
			this.lbO_P3_DE.Text = "Default";
			// 
			// lbO_P3_US
			// 
			this.lbO_P3_US.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lbO_P3_US.Location = new System.Drawing.Point(2, 40);
			this.lbO_P3_US.Name = "lbO_P3_US";
			this.lbO_P3_US.Size = new System.Drawing.Size(50, 14);
			this.lbO_P3_US.Text = "User";
			// 
			// btO_P3_U5
			// 
			this.btO_P3_U5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(30)))), ((int)(((byte)(70)))));
			this.btO_P3_U5.Location = new System.Drawing.Point(260, 34);
			this.btO_P3_U5.Name = "btO_P3_U5";
			this.btO_P3_U5.Size = new System.Drawing.Size(50, 30);
			this.btO_P3_U5.TabIndex = 22;
			this.btO_P3_U5.Click += new System.EventHandler(this.btO_P3_U5_Click);
			// 
			// btO_P3_U4
			// 
			this.btO_P3_U4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btO_P3_U4.Location = new System.Drawing.Point(210, 34);
			this.btO_P3_U4.Name = "btO_P3_U4";
			this.btO_P3_U4.Size = new System.Drawing.Size(50, 30);
			this.btO_P3_U4.TabIndex = 21;
			this.btO_P3_U4.Click += new System.EventHandler(this.btO_P3_U4_Click);
			// 
			// btO_P3_U3
			// 
			this.btO_P3_U3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btO_P3_U3.Location = new System.Drawing.Point(160, 34);
			this.btO_P3_U3.Name = "btO_P3_U3";
			this.btO_P3_U3.Size = new System.Drawing.Size(50, 30);
			this.btO_P3_U3.TabIndex = 20;
			this.btO_P3_U3.Click += new System.EventHandler(this.btO_P3_U3_Click);
			// 
			// btO_P3_U2
			// 
			this.btO_P3_U2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btO_P3_U2.Location = new System.Drawing.Point(110, 34);
			this.btO_P3_U2.Name = "btO_P3_U2";
			this.btO_P3_U2.Size = new System.Drawing.Size(50, 30);
			this.btO_P3_U2.TabIndex = 19;
			this.btO_P3_U2.Click += new System.EventHandler(this.btO_P3_U2_Click);
			// 
			// btO_P3_U1
			// 
			this.btO_P3_U1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btO_P3_U1.Location = new System.Drawing.Point(60, 34);
			this.btO_P3_U1.Name = "btO_P3_U1";
			this.btO_P3_U1.Size = new System.Drawing.Size(50, 30);
			this.btO_P3_U1.TabIndex = 18;
			this.btO_P3_U1.Click += new System.EventHandler(this.btO_P3_U1_Click);
			// 
			// btO_P3_D5
			// 
			this.btO_P3_D5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(30)))), ((int)(((byte)(70)))));
			this.btO_P3_D5.Location = new System.Drawing.Point(260, 4);
			this.btO_P3_D5.Name = "btO_P3_D5";
			this.btO_P3_D5.Size = new System.Drawing.Size(50, 30);
			this.btO_P3_D5.TabIndex = 17;
			this.btO_P3_D5.Click += new System.EventHandler(this.btO_P3_D5_Click);
			// 
			// btO_P3_D4
			// 
			this.btO_P3_D4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.btO_P3_D4.Location = new System.Drawing.Point(210, 4);
			this.btO_P3_D4.Name = "btO_P3_D4";
			this.btO_P3_D4.Size = new System.Drawing.Size(50, 30);
			this.btO_P3_D4.TabIndex = 10;
			this.btO_P3_D4.Click += new System.EventHandler(this.btO_P3_D4_Click);
			// 
			// btO_P3_D3
			// 
			this.btO_P3_D3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btO_P3_D3.Location = new System.Drawing.Point(160, 4);
			this.btO_P3_D3.Name = "btO_P3_D3";
			this.btO_P3_D3.Size = new System.Drawing.Size(50, 30);
			this.btO_P3_D3.TabIndex = 9;
			this.btO_P3_D3.Click += new System.EventHandler(this.btO_P3_D3_Click);
			// 
			// btO_P3_D1
			// 
			this.btO_P3_D1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btO_P3_D1.Location = new System.Drawing.Point(60, 4);
			this.btO_P3_D1.Name = "btO_P3_D1";
			this.btO_P3_D1.Size = new System.Drawing.Size(50, 30);
			this.btO_P3_D1.TabIndex = 8;
			this.btO_P3_D1.Click += new System.EventHandler(this.btO_P3_D1_Click);
			// 
			// btO_P3_D2
			// 
			this.btO_P3_D2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btO_P3_D2.Location = new System.Drawing.Point(110, 4);
			this.btO_P3_D2.Name = "btO_P3_D2";
			this.btO_P3_D2.Size = new System.Drawing.Size(50, 30);
			this.btO_P3_D2.TabIndex = 7;
			this.btO_P3_D2.Click += new System.EventHandler(this.btO_P3_D2_Click);
			// 
			// lbO_P3_BV
			// 
			this.lbO_P3_BV.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lbO_P3_BV.Location = new System.Drawing.Point(250, 118);
			this.lbO_P3_BV.Name = "lbO_P3_BV";
			this.lbO_P3_BV.Size = new System.Drawing.Size(50, 14);
			this.lbO_P3_BV.Text = "0";
			// 
			// lbO_P3_GV
			// 
			this.lbO_P3_GV.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lbO_P3_GV.Location = new System.Drawing.Point(250, 94);
			this.lbO_P3_GV.Name = "lbO_P3_GV";
			this.lbO_P3_GV.Size = new System.Drawing.Size(50, 14);
			this.lbO_P3_GV.Text = "0";
			// 
			// lbO_P3_RV
			// 
			this.lbO_P3_RV.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lbO_P3_RV.Location = new System.Drawing.Point(250, 70);
			this.lbO_P3_RV.Name = "lbO_P3_RV";
			this.lbO_P3_RV.Size = new System.Drawing.Size(50, 14);
			this.lbO_P3_RV.Text = "0";
			// 
			// lbO_P3_B
			// 
			this.lbO_P3_B.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lbO_P3_B.Location = new System.Drawing.Point(2, 118);
			this.lbO_P3_B.Name = "lbO_P3_B";
			this.lbO_P3_B.Size = new System.Drawing.Size(50, 14);
			this.lbO_P3_B.Text = "Blue";
			// 
			// lbO_P3_G
			// 
			this.lbO_P3_G.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lbO_P3_G.Location = new System.Drawing.Point(2, 94);
			this.lbO_P3_G.Name = "lbO_P3_G";
			this.lbO_P3_G.Size = new System.Drawing.Size(50, 14);
			this.lbO_P3_G.Text = "Green";
			// 
			// lbO_P3_R
			// 
			this.lbO_P3_R.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lbO_P3_R.Location = new System.Drawing.Point(2, 70);
			this.lbO_P3_R.Name = "lbO_P3_R";
			this.lbO_P3_R.Size = new System.Drawing.Size(50, 14);
			this.lbO_P3_R.Text = "Red";
			// 
			// tkbO_P3_B
			// 
			this.tkbO_P3_B.Location = new System.Drawing.Point(62, 118);
			this.tkbO_P3_B.Maximum = 255;
			this.tkbO_P3_B.Name = "tkbO_P3_B";
			this.tkbO_P3_B.Size = new System.Drawing.Size(180, 24);
			this.tkbO_P3_B.TabIndex = 2;
			this.tkbO_P3_B.TickStyle = System.Windows.Forms.TickStyle.None;
			this.tkbO_P3_B.ValueChanged += new System.EventHandler(this.tkbO_P3_B_ValueChanged);
			// 
			// tkbO_P3_G
			// 
			this.tkbO_P3_G.Location = new System.Drawing.Point(62, 94);
			this.tkbO_P3_G.Maximum = 255;
			this.tkbO_P3_G.Name = "tkbO_P3_G";
			this.tkbO_P3_G.Size = new System.Drawing.Size(180, 24);
			this.tkbO_P3_G.TabIndex = 1;
			this.tkbO_P3_G.TickStyle = System.Windows.Forms.TickStyle.None;
			this.tkbO_P3_G.ValueChanged += new System.EventHandler(this.tkbO_P3_G_ValueChanged);
			// 
			// tkbO_P3_R
			// 
			this.tkbO_P3_R.Location = new System.Drawing.Point(62, 70);
			this.tkbO_P3_R.Maximum = 255;
			this.tkbO_P3_R.Name = "tkbO_P3_R";
			this.tkbO_P3_R.Size = new System.Drawing.Size(180, 24);
			this.tkbO_P3_R.TabIndex = 0;
			this.tkbO_P3_R.TickStyle = System.Windows.Forms.TickStyle.None;
			this.tkbO_P3_R.ValueChanged += new System.EventHandler(this.tkbO_P3_R_ValueChanged);
			// 
			// btO_P3
			// 
			this.btO_P3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.btO_P3.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.btO_P3.Location = new System.Drawing.Point(173, 109);
			this.btO_P3.Name = "btO_P3";
			this.btO_P3.Size = new System.Drawing.Size(75, 25);
			this.btO_P3.TabIndex = 29;
			this.btO_P3.Text = "btO_P3";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
