/*
 * Keeps a growing grid of push-style check boxes inside a GroupBox, adding and removing them only
 * at the end of the list. Clicks shade checked buttons dark. In multi-select mode each button
 * toggles on its own; in single-select mode a click clears every button and checks only the
 * clicked one.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace Inverter
{
public class ButtonArray : CollectionBase
{
	private readonly GroupBox HostForm;
	private bool MultiSelect;
	
	/// <summary>
	/// Starts with one button, numbered 1, and with multi-select on.
	/// </summary>
	public ButtonArray(GroupBox host)
	{
		HostForm = host;
		MultiSelect = true;
		AddNewButton();
	}

	public CheckBox AddNewButton()
	{
		CheckBox b = new CheckBox();
		b.Appearance = Appearance.Button;
		// TabIndex is read before the add, so it is 0-based; after List.Add, Count is the button's
		// 1-based number, which is used for placing, tagging and labelling it.
		b.TabIndex = Count;
		b.TextAlign = ContentAlignment.MiddleCenter;
		List.Add(b);

		HostForm.Controls.Add(b);
		b.Size = new Size(40, 30);
		b.Location = CalculatePosition(Count);
		b.Tag = Count; 
		b.Text = Count.ToString();
		b.Click += new EventHandler(ClickHandler);
		return b;
	}

	public CheckBox this[int Index]
	{
		get { return (CheckBox)List[Index]; }
	}

	public bool MultiSel
	{
		get { return MultiSelect; }
		set { MultiSelect = value; }
	}
	
	public void Remove()
	{
		if ((Count > 0))
		{
			HostForm.Controls.Remove(this[Count - 1]);
			this[Count - 1].Dispose();
			List.RemoveAt(Count - 1);
		}
	}

	/// <summary>
	/// Lays out six buttons per row, each 40 by 30 pixels, starting at (8, 24). Because count is
	/// 1-based, button 7 gives row 1, column 0, which is (8, 54).
	/// </summary>
	private Point CalculatePosition(int count)
	{
		int posX, posY;
		int rows = (count - 1) / 6;

		posY = rows * 30 + 24;
		
		rows = (count - 1) % 6;
		posX = rows * 40 + 8;
	
		Point pt = new Point(posX, posY);
		return pt;
	}

    public void ClickHandler(object sender, System.EventArgs e)
	{	
		if (MultiSelect)
		{		
			if (((CheckBox)sender).Checked)
				((CheckBox)sender).BackColor = Color.FromKnownColor(KnownColor.ControlDark);
			else
				((CheckBox)sender).BackColor = Color.FromKnownColor(KnownColor.Control);		
		}
		else
		{
			foreach (CheckBox cb in List)
			{
				cb.BackColor = Color.FromKnownColor(KnownColor.Control);	
				cb.Checked = false;	
			}	
		
			((CheckBox)sender).BackColor = Color.FromKnownColor(KnownColor.ControlDark);	
			((CheckBox)sender).Checked = true;		
		}
	}

	public void ClearSelections()
	{
		{
			foreach (CheckBox cb in List)
			{
				cb.BackColor = Color.FromKnownColor(KnownColor.Control);	
				cb.Checked = false;	
			}
		}
	}

	public void SelectAll()
	{
		{
			foreach (CheckBox cb in List)
			{
				cb.BackColor = Color.FromKnownColor(KnownColor.ControlDark);	
				cb.Checked = true;	
			}
		}	
	}
}
}
