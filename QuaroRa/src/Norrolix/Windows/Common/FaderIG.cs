/*
 * Fades a form in or out by stepping its Opacity in a loop that calls Application.DoEvents after
 * each step. The step size comes from the Speed setting. With fading off, the form is shown or
 * hidden at once.
 */
using System;
using System.Windows.Forms;


namespace Ch.Norrolix.Windows.Common
{ 
public class FaderIG : IDisposable
{
	private Speed speed = Speed.normal;
	private bool useFade = true;

	public FaderIG()
	{
	}
	// Use C# destructor syntax for finalization code.
	~FaderIG()
	{
		Dispose();
	}


	public enum Speed
	{
		slowest,
		slower,
		normal,
		faster,
		fastest
	}

	public void Dispose()
	{
	}

	public bool PUseFade
	{
		set
		{
			useFade = value;
		}
		get
		{
			return useFade;
		}
	}

	public Speed PSpeed
	{
		set
		{
			speed = value;
		}
	}

	#region 

	/// <summary>
	/// With fading off, fade-in shows the form fully opaque without transparency, and fade-out only
	/// hides it.
	/// </summary>
	public void FadeControl(Form pForm, bool pFadeIn)
	{
		if (!useFade)
		{
			if (pFadeIn)
			{
				pForm.AllowTransparency = false;
				pForm.Opacity = 1;
				pForm.Show(); 
			}
			else
			{
				pForm.Visible = pFadeIn;
			}
		}
		else this.Fade(pForm, pFadeIn);	
	}
    
	private void Fade(Form pForm, bool pFadeIn)
	{
		try
		{
			if (pForm == null) return;
						
			if (pFadeIn)
			{
				pForm.Visible = true;
				// Each pass adds one step. At normal (0.15) from 0 it takes seven passes, since
				// Opacity is capped at 1.
				while (pForm.Opacity < 1)
				{
					pForm.Opacity = pForm.Opacity + GetSpeed();
					Application.DoEvents();
				}
			}
			else 
			{
				// Stops early if the form becomes hidden while messages are pumped.
				while (pForm.Visible && pForm.Opacity > 0)
				{
					pForm.Opacity = pForm.Opacity - GetSpeed();
					Application.DoEvents();
				}
			}
			
			// Snaps to the exact end value after stepping.
			if(pFadeIn)
			{
				pForm.Opacity = 1.0;
				pForm.AllowTransparency = false;
			}
			else
			{
				pForm.Opacity = 0.0;
			}
		}
		catch (Exception ex) 
		{ 
			string s = ex.ToString();
		}
		finally
		{
			Application.DoEvents();
		}
	}

	private double GetSpeed()
	{
		switch (speed)
		{
			case Speed.slowest:
				return 0.05;
			case Speed.slower:
				return 0.1;
			case Speed.normal:
				return .15;
			case Speed.faster:
				return 0.2;
			case Speed.fastest:
				return 0.25;
		}
		// Fallback for values outside the enum.
		return 0.15;
	}
	#endregion
}
}//namespace Ch.Norrolix.Windows.Common
