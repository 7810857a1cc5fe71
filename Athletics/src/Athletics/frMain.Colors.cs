/*
 * Five user-editable colour slots are set from three RGB trackbars, and each slot can be reset to
 * its stored defaults, with the chosen colour shown on a swatch button and kept in a form colour
 * field. The shared field aktColorSet names the slot being edited (1 to 5), and 0 means none, so
 * trackbar events only write into a slot after a U button has selected it. A read-only-like log
 * viewer reloads the log file on most keys, and recreates it with a new timestamp from the
 * registry on the New button or Alt+Enter. The remaining methods disable every panel, disable only
 * the main panel, or dispose the form's components.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Athletics
{
    /// <summary>
    /// Zakladni trida aplikace
    /// </summary>
    public partial class frMain : Form
    {
        // Пользовательские цвета
        // ----------------------
//*****************************************************************
        private void setUserColor()
        {
            // With no slot selected (0), trackbar changes only update the value labels and write
            // nothing into any colour slot.
            if (aktColorSet == 0) return;

            // The colour is built from the current trackbar positions, so it reflects all three
            // channels even when only one trackbar moved.
            Color newColor = getCOL(tkbO_P3_R.Value, tkbO_P3_G.Value, tkbO_P3_B.Value);
            AT_Color mydata = new AT_Color();
            mydata.UserRed = tkbO_P3_R.Value;
            mydata.UserGreen = tkbO_P3_G.Value;
            mydata.UserBlue = tkbO_P3_B.Value;

            // Each case copies the RGB values into the matching a.ColN user fields, stores the
            // colour in the slot's form field and paints that slot's U button. Any value outside 1
            // to 5 falls through and changes nothing.
            switch (aktColorSet)
            {
                case 1:
                    a.Col1.UserRed = mydata.UserRed;
                    a.Col1.UserGreen = mydata.UserGreen;
                    a.Col1.UserBlue = mydata.UserBlue;
                    Zlut = newColor;
                    btO_P3_U1.BackColor = Zlut;
                    break;
                case 2:
                    a.Col2.UserRed = mydata.UserRed;
                    a.Col2.UserGreen = mydata.UserGreen;
                    a.Col2.UserBlue = mydata.UserBlue;
                    Ruz = newColor;
                    btO_P3_U2.BackColor = Ruz;
                    break;
                case 3:
                    a.Col3.UserRed = mydata.UserRed;
                    a.Col3.UserGreen = mydata.UserGreen;
                    a.Col3.UserBlue = mydata.UserBlue;
                    Zel = newColor;
                    btO_P3_U3.BackColor = Zel;
                    break;
                case 4:
                    a.Col4.UserRed = mydata.UserRed;
                    a.Col4.UserGreen = mydata.UserGreen;
                    a.Col4.UserBlue = mydata.UserBlue;
                    Mod = newColor;
                    btO_P3_U4.BackColor = Mod;
                    break;
                case 5:
                    a.Col5.UserRed = mydata.UserRed;
                    a.Col5.UserGreen = mydata.UserGreen;
                    a.Col5.UserBlue = mydata.UserBlue;
                    Cer = newColor;
                    btO_P3_U5.BackColor = Cer;
                    break;
            }
        }
//***************************************************************

        private void tkbO_P3_R_ValueChanged(object sender, EventArgs e)
        {
            // The label is updated even when no slot is selected, and then the colour is applied
            // to the selected slot, if there is one.
            lbO_P3_RV.Text = tkbO_P3_R.Value.ToString();
            setUserColor();
        }

        private void tkbO_P3_G_ValueChanged(object sender, EventArgs e)
        {
            lbO_P3_GV.Text = tkbO_P3_G.Value.ToString();
            setUserColor();
        }

        private void tkbO_P3_B_ValueChanged(object sender, EventArgs e)
        {
            lbO_P3_BV.Text = tkbO_P3_B.Value.ToString();
            setUserColor();
        }
        // ****************************
        private void btO_P3_D1_Click(object sender, EventArgs e)
        {
            // Clearing the selection first matters: setting the trackbars below can fire
            // ValueChanged, which would otherwise write the defaults into whatever slot was
            // selected before. The selection stays 0 afterwards, so later trackbar moves change no
            // slot until a U button is clicked.
            aktColorSet = 0;
            // This removes the "Set" marker from whichever U button was active.
            ClearColBut();

            // The default RGB triple is shown on the trackbars and also copied into the user
            // values, so the slot's user colour becomes its default.
            Zlut = getCOL(a.Col1.DefRed, a.Col1.DefGreen, a.Col1.DefBlue);
            tkbO_P3_R.Value = a.Col1.DefRed;
            tkbO_P3_G.Value = a.Col1.DefGreen;
            tkbO_P3_B.Value = a.Col1.DefBlue;

            a.Col1.UserRed = a.Col1.DefRed;
            a.Col1.UserGreen = a.Col1.DefGreen;
            a.Col1.UserBlue = a.Col1.DefBlue;

            // The swatch button shows the restored default colour.
            btO_P3_U1.BackColor = Zlut;
        }

        /// <summary>
        /// Same reset as slot 1, applied to slot 2 and its field Ruz.
        /// </summary>
        private void btO_P3_D2_Click(object sender, EventArgs e)
        {
            aktColorSet = 0;
            ClearColBut();

            Ruz = getCOL(a.Col2.DefRed, a.Col2.DefGreen, a.Col2.DefBlue);
            tkbO_P3_R.Value = a.Col2.DefRed;
            tkbO_P3_G.Value = a.Col2.DefGreen;
            tkbO_P3_B.Value = a.Col2.DefBlue;

            a.Col2.UserRed = a.Col2.DefRed;
            a.Col2.UserGreen = a.Col2.DefGreen;
            a.Col2.UserBlue = a.Col2.DefBlue;

            btO_P3_U2.BackColor = Ruz;
        }

        /// <summary>
        /// Same reset, applied to slot 3 and its field Zel.
        /// </summary>
        private void btO_P3_D3_Click(object sender, EventArgs e)
        {
            aktColorSet = 0;
            ClearColBut();

            Zel = getCOL(a.Col3.DefRed, a.Col3.DefGreen, a.Col3.DefBlue);
            tkbO_P3_R.Value = a.Col3.DefRed;
            tkbO_P3_G.Value = a.Col3.DefGreen;
            tkbO_P3_B.Value = a.Col3.DefBlue;

            a.Col3.UserRed = a.Col3.DefRed;
            a.Col3.UserGreen = a.Col3.DefGreen;
            a.Col3.UserBlue = a.Col3.DefBlue;

            btO_P3_U3.BackColor = Zel;
        }

        /// <summary>
        /// Same reset, applied to slot 4 and its field Mod.
        /// </summary>
        private void btO_P3_D4_Click(object sender, EventArgs e)
        {
            aktColorSet = 0;
            ClearColBut();
            Mod = getCOL(a.Col4.DefRed, a.Col4.DefGreen, a.Col4.DefBlue);
            tkbO_P3_R.Value = a.Col4.DefRed;
            tkbO_P3_G.Value = a.Col4.DefGreen;
            tkbO_P3_B.Value = a.Col4.DefBlue;

            a.Col4.UserRed = a.Col4.DefRed;
            a.Col4.UserGreen = a.Col4.DefGreen;
            a.Col4.UserBlue = a.Col4.DefBlue;

            btO_P3_U4.BackColor = Mod;
        }

        /// <summary>
        /// Same reset, applied to slot 5 and its field Cer.
        /// </summary>
        private void btO_P3_D5_Click(object sender, EventArgs e)
        {
            aktColorSet = 0;
            ClearColBut();
            Cer = getCOL(a.Col5.DefRed, a.Col5.DefGreen, a.Col5.DefBlue);
            tkbO_P3_R.Value = a.Col5.DefRed;
            tkbO_P3_G.Value = a.Col5.DefGreen;
            tkbO_P3_B.Value = a.Col5.DefBlue;

            a.Col5.UserRed = a.Col5.DefRed;
            a.Col5.UserGreen = a.Col5.DefGreen;
            a.Col5.UserBlue = a.Col5.DefBlue;

            btO_P3_U5.BackColor = Cer;

        }
        // Nastaveni a uzivani pozadavku uzivatele na barvu
        // ------------------------------------------------
        private void btO_P3_U1_Click(object sender, EventArgs e)
        {
            // The selection is cleared before the trackbars are loaded, so the ValueChanged events
            // they raise do not copy this slot's values into the previously selected slot.
            ClearColBut();
            aktColorSet = 0;
            btO_P3_U1.Text = "Set";
            tkbO_P3_R.Value = a.Col1.UserRed;
            tkbO_P3_G.Value = a.Col1.UserGreen;
            tkbO_P3_B.Value = a.Col1.UserBlue;
            // The slot is selected only after the trackbars hold its stored values. From here on,
            // each trackbar move edits slot 1.
            aktColorSet = 1;

            // The explicit call is needed because ValueChanged does not fire when a trackbar
            // already had the stored value, so the swatch might otherwise not be refreshed.
            setUserColor();
        }

        /// <summary>
        /// Reset key text
        /// </summary>
        private void ClearColBut()
        {
            // All ten button captions are emptied, so at most the one button marked afterwards
            // shows "Set".
            btO_P3_D1.Text = "";
            btO_P3_D2.Text = "";
            btO_P3_D3.Text = "";
            btO_P3_D4.Text = "";
            btO_P3_D5.Text = "";
            btO_P3_U1.Text = "";
            btO_P3_U2.Text = "";
            btO_P3_U3.Text = "";
            btO_P3_U4.Text = "";
            btO_P3_U5.Text = "";
        }

        private void btO_P3_U2_Click(object sender, EventArgs e)
        {
            ClearColBut();
            aktColorSet = 0;
            btO_P3_U2.Text = "Set";
            tkbO_P3_R.Value = a.Col2.UserRed;
            tkbO_P3_G.Value = a.Col2.UserGreen;
            tkbO_P3_B.Value = a.Col2.UserBlue;
            aktColorSet = 2;

            setUserColor();
        }

        private void btO_P3_U3_Click(object sender, EventArgs e)
        {
            ClearColBut();
            aktColorSet = 0;
            btO_P3_U3.Text = "Set";
            tkbO_P3_R.Value = a.Col3.UserRed;
            tkbO_P3_G.Value = a.Col3.UserGreen;
            tkbO_P3_B.Value = a.Col3.UserBlue;
            aktColorSet = 3;

            setUserColor();
        }

        private void btO_P3_U4_Click(object sender, EventArgs e)
        {
            ClearColBut();
            aktColorSet = 0;
            btO_P3_U4.Text = "Set";
            tkbO_P3_R.Value = a.Col4.UserRed;
            tkbO_P3_G.Value = a.Col4.UserGreen;
            tkbO_P3_B.Value = a.Col4.UserBlue;
            aktColorSet = 4;

            setUserColor();
        }

        private void btO_P3_U5_Click(object sender, EventArgs e)
        {
            ClearColBut();
            aktColorSet = 0;
            btO_P3_U5.Text = "Set";
            tkbO_P3_R.Value = a.Col5.UserRed;
            tkbO_P3_G.Value = a.Col5.UserGreen;
            tkbO_P3_B.Value = a.Col5.UserBlue;
            aktColorSet = 5;

            setUserColor();
        }
//***********************************************************
//Закладка ПРОСМОТР ЛОГ-ФАЙЛА

//---------------------------------------
// Кнопка Новый  Логфайл

        private void btPV_NE_Click(object sender, EventArgs e)
        {
            // The viewer is emptied before the log file is recreated.
            txPV_VIEW.Text = pNUL;
// ********************************** Начальная установка переменных логфайла
            Obecne.RegWork.SetRegister(ATmessages.ATR0P, "LOG_DT", Log_DateTime());
            a.P.Log_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0P, "LOG_DT", Log_DateTime());
            Obecne.RegWork.SetRegister(ATmessages.ATR0P, "CSV_DT", Log_DateTime());
            a.P.Csv_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0P, "CSV_DT", Log_DateTime());
// ************************************ Таблица регистрации пустая...
            Obecne.FileWork.MakeLog(for_ViewLog_ALL(ref a.P) + a.P.Log_DT);

// Показать содержимое таблицы регистрации
            txPV_VIEW.Text = Obecne.FileWork.ReadLOG(for_ViewLog_ALL(ref a.P) + a.P.Log_DT);
            // The caret is moved to the end of the text and scrolled into view, so the newest log
            // lines are visible.
            txPV_VIEW.SelectionStart = txPV_VIEW.TextLength;
            txPV_VIEW.Focus();
            txPV_VIEW.ScrollToCaret();
        }

        private void txPV_VIEW_KeyDown(object sender, KeyEventArgs e)
        {
            // By default the key is marked as consumed here, so that KeyPress swallows the typed
            // character and the text cannot be edited by typing.
            klav = true;
//--------------------------------------------------------------
            if ((e.Alt) && (e.KeyCode == Keys.Return))
//1.   очистить txPV_VIEW
//2.   удалить таблицу регистрации
//3.   установка переменных LOG_DT и CSV_DT
//4.   создать таблицу регистрации
//5.   показать таблицу
            {
                // For Alt+Enter, KeyPress is allowed to handle the character normally.
                klav = false;
                txPV_VIEW.Text=pNUL;
                // The old file must be deleted before Log_DT is replaced, because its name is
                // built from the current Log_DT plus ".txt".
                System.IO.File.Delete(for_ViewLog_ALL(ref a.P) + a.P.Log_DT + ".txt");
                // ********************************** Начальная установка переменных логфайла
                Obecne.RegWork.SetRegister(ATmessages.ATR0P, "LOG_DT", Log_DateTime());
                a.P.Log_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0P, "LOG_DT", Log_DateTime());
                Obecne.RegWork.SetRegister(ATmessages.ATR0P, "CSV_DT", Log_DateTime());
                a.P.Csv_DT = Obecne.RegWork.GetRegister(ATmessages.ATR0P, "CSV_DT", Log_DateTime());
                // ************************************ Таблица регистрации пустая...
                Obecne.FileWork.MakeLog(for_ViewLog_ALL(ref a.P) + a.P.Log_DT);

                // Показать содержимое таблицы регистрации
                txPV_VIEW.Text = Obecne.FileWork.ReadLOG(for_ViewLog_ALL(ref a.P) + a.P.Log_DT);
                txPV_VIEW.SelectionStart = txPV_VIEW.TextLength;
                txPV_VIEW.Focus();
                txPV_VIEW.ScrollToCaret();
                // Returning here skips the reload at the end, since the file was just read.
                return;
            }
//------------------------------------------------------------------------
            if ((e.KeyCode == Keys.Prior) || (e.KeyCode == Keys.Next))
            {
                // Page Up and Page Down only scroll, so the text is not reloaded and the scroll
                // position is kept.
                klav = false;
                return;
            }
            // Every other key reloads the whole log file and jumps to its end, which discards any
            // change made to the box.
            txPV_VIEW.Text = Obecne.FileWork.ReadLOG(for_ViewLog_ALL(ref a.P) + a.P.Log_DT);
            txPV_VIEW.SelectionStart = txPV_VIEW.TextLength;
            txPV_VIEW.Focus();
            txPV_VIEW.ScrollToCaret();
        }

        private void txPV_VIEW_KeyPress(object sender, KeyPressEventArgs e)
        {
            // klav is set by the preceding KeyDown, and true blocks the character from reaching
            // the text box.
            if (klav == true)
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
        }
//****************************************************************************
//Выключение ВСЕХ ПАНЕЛЕЙ

    /**<summary>
    @Subroutine All_Panels_OFF
    @Brief Выкл всех панелей
    </summary>  */
        private void All_Panels_OFF()
        {   // Выключить доступность всех панелей
            // Only the Enabled flags change, so visibility and z-order stay as they were. A caller
            // must re-enable the panel it wants active.
            panMain.Enabled = false;
            panEnd.Enabled = false;
            panOptions.Enabled = false;
            panO_P1.Enabled = false;
            panO_P2.Enabled = false;
            panO_P3.Enabled = false;
            panThrow.Enabled = false;
            panT_Set.Enabled = false;
            panTC_Meas.Enabled = false;
            panTC_Last.Enabled = false;
            panTF_Meas.Enabled = false;
            panTF_Last.Enabled = false;
            panTE_Meas.Enabled = false;
            panTE_P1.Enabled = false;
            panTE_P2.Enabled = false;
            panTE_P3.Enabled = false;
            panTE_P4.Enabled = false;
            panTE_P4_OR.Enabled = false;
            panTE_P5.Enabled = false;
            panJump.Enabled = false;
            panH_Set.Enabled = false;
            panHF_Meas.Enabled = false;
            panHF_Last.Enabled = false;
            panP_Set.Enabled = false;
            panP_Prism.Enabled = false;
            panP_GP.Enabled = false;
            panP_Last.Enabled = false;
            panP_Base.Enabled = false;
            panPV_Meas.Enabled = false;
            panPV_P1.Enabled = false;
            panPV_P2.Enabled = false;
            panPV_P2_OR.Enabled = false;
            panInfo.Enabled = false;
        }

        /// <summary>
        /// Выключает главную панель
        /// </summary>
        private void ZU_BringToFront()
        {
            // Despite its name, this method only disables the main panel and does not change
            // z-order.
            panMain.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, not
            // from the finalizer path, before the base class releases the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }// end of class
}//end of namespace
