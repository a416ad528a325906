using System;
using System.Linq;
using System.Windows.Forms;

namespace conversor_gdoor
{
    class Global
    {
        /// <summary>
        /// Adiciona eventos de tela em campos decimais para 
        /// colocar a máscara, tirar a máscara
        /// e aceitar apenas números decimais no campo.
        /// </summary>
        /// <param name="txt"></param>
        public void AplicarEventosNumericosDecimais(TextBox txt)
        {
            //Alt+Enter - Ao entrar no campo
            txt.Enter += new System.EventHandler(TirarMascara);
            //Alt+Leave - Ao sair do campo
            txt.Leave += new System.EventHandler(RetornarMascaraDecimal);
            //Alt+KeyPress - Ao digitar um conteúdo
            txt.KeyPress += new KeyPressEventHandler(ApenasValorNumericoDecimal);
        }

        /// <summary>
        /// Adiciona eventos de tela em campos inteiros para 
        /// tirar a máscara
        /// e aceitar apenas números inteiros no campo.
        /// </summary>
        /// <param name="txt"></param>
        public void AplicarEventosNumericosNumeros(TextBox txt)
        {
            //Alt+Enter - Ao entrar no campo
            txt.Enter += new System.EventHandler(TirarMascara);
            //Alt+KeyPress - Ao digitar um conteúdo
            txt.KeyPress += new KeyPressEventHandler(ApenasValorNumerico);
        }

        private void RetornarMascaraDecimal(Object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;

            double valor;
            // Text that does not parse as a number is left as typed, so the field can still hold
            // invalid input after leaving it.
            if (double.TryParse(box.Text, out valor))
            {
                // N2 uses the current culture, so with a comma decimal separator 1234.5 is shown
                // as 1.234,50.
                box.Text = valor.ToString("N2");
            }
        }

        /// <summary>
        /// Hooked to Enter in both decimal and integer fields: takes the thousands dots off, so the
        /// field holds the bare number ("1234,50") while editing.
        /// </summary>
        private void TirarMascara(Object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            box.Text = box.Text.Replace(".", "");
        }

        /// <summary>
        /// Accepts digits, backspace and a single comma; every other key, including the minus sign
        /// and the dot, is rejected.
        /// </summary>
        private void ApenasValorNumericoDecimal(object sender, KeyPressEventArgs e)
        {
            TextBox box = (TextBox)sender;

            //Se NÃO for número e NÃO for BackSpace - Tecla do backspace
            if (!Char.IsDigit(e.KeyChar) &&
                             e.KeyChar != Convert.ToChar(Keys.Back))
            {
                //Se for virgula
                if (e.KeyChar == ',')
                {
                    //Evita colocar mais de 1 virgula no campo
                    e.Handled = box.Text.Contains(',');
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Digits and backspace only, so negative numbers and decimals cannot be typed.
        /// </summary>
        private void ApenasValorNumerico(object sender, KeyPressEventArgs e)
        {
            //Se NÃO for número e NÃO for BackSpace - Tecla do backspace
            if (!Char.IsDigit(e.KeyChar) &&
                             e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }
    }
}
