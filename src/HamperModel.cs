/*
 * Stores the hamper state, meaning its items, coin count, step and three item costs, as plain
 * properties with no logic.
 */
using System.Collections.Generic;
using com.zenradex.proto;

public class HamperModel
{
	public List<CCHamperItem> HamperItems = new List<CCHamperItem>();

	private int _hamperCoin;

	private CCItem _hamperBoxCost;

	private CCItem _openCost;

	private CCItem _refreshCost;

	private int _step;

	public int HamperCoin
	{
		get
		{
			return this._hamperCoin;
		}
		set
		{
			this._hamperCoin = value;
		}
	}

	/// <summary>
	/// Reads and writes the _hamperBoxCost field, not _openCost.
	/// </summary>
	public CCItem OpenHamperBoxCost
	{
		get
		{
			return this._hamperBoxCost;
		}
		set
		{
			this._hamperBoxCost = value;
		}
	}

	public int Step
	{
		get
		{
			return this._step;
		}
		set
		{
			this._step = value;
		}
	}

	public CCItem OpenCost
	{
		get
		{
			return this._openCost;
		}
		set
		{
			this._openCost = value;
		}
	}

	public CCItem RefreshCost
	{
		get
		{
			return this._refreshCost;
		}
		set
		{
			this._refreshCost = value;
		}
	}
}
