/*
 * Builds a readable label for a key combination. Modifier labels are written in the fixed order
 * Ctrl, Shift, Alt, each followed by "+", and the key's own label comes last.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// A key combination as the user reads it, with the key labels of his language (Tasten),
	/// e.g. "STRG+UMSCHALT+S".
	/// </summary>
	public static class ShortcutIG
	{
		public static string GetValue(Keys pKeyData)
		{
			Tasten lTasten = new Tasten();
			StringBuilder lText = new StringBuilder();
			if ((pKeyData & Keys.Control) == Keys.Control)
			{
				lText.Append(lTasten.ctrl).Append("+");
			}
			if ((pKeyData & Keys.Shift) == Keys.Shift)
			{
				lText.Append(lTasten.shift).Append("+");
			}
			if ((pKeyData & Keys.Alt) == Keys.Alt)
			{
				lText.Append(lTasten.alt).Append("+");
			}
			// Masking with KeyCode drops the modifier bits, leaving only the pressed key.
			switch (pKeyData & Keys.KeyCode)
			{
				case Keys.Back:
					lText.Append(lTasten.rueck);
					break;
				case Keys.Return:
					lText.Append(lTasten.enter);
					break;
				case Keys.Delete:
					lText.Append(lTasten.entf);
					break;
				case Keys.Insert:
					lText.Append(lTasten.einfg);
					break;
				// When a modifier key is pressed on its own, no key label follows. The trailing
				// "+" is cut instead, so Keys.Control | Keys.ControlKey yields only the ctrl
				// label.
				case Keys.ControlKey:
				case Keys.ShiftKey:
				case Keys.Menu:
					if (lText.Length > 0)
					{
						lText.Length--;
					}
					break;
				default:
					// Other keys use their enum name in upper case, e.g. Keys.F5 gives "F5" and
					// Keys.D1 gives "D1".
					lText.Append((pKeyData & Keys.KeyCode).ToString().ToUpper());
					break;
			}
			return lText.ToString();
		}
	}
}
