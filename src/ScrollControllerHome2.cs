/*
 * Handles the plus, minus and max-up buttons of a chip row. Each handler first calls
 * getChipAction, which gets the shared data and reads the chip number from the Key child along
 * with its ChipData row. It then changes chip_list or chip_list_max and asks ScrollControllerHome
 * to redraw the chip list. Nothing here saves the data.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollControllerHome2 : MonoBehaviour
{
	/// <summary>
	/// 扱うデータ
	/// </summary>
	private DataObjectScript DOS;

	//開始
	void Start ()
	{
	}

	public void chipPlus ()
	{
		getChipAction();
		if(DOS.chip_list.ContainsKey(chip_no) == true && DOS.chip_list_max.ContainsKey(chip_no) == true)
		{	
			// Repeats bai_chip single steps, each checked against the chip's max and the total
			// chip level cap, which debug mode bypasses. With bai_chip 5, level 8 and max 10, the
			// chip reaches 10 and the last three steps do nothing.
			for(int i = 0; i < (int)DOS.bai_chip ; i++ )
			{
				if(DOS.chip_list[chip_no] < DOS.chip_list_max[chip_no])
				{
					if(FunctionScript.getAllChipLevel(DOS) < FunctionScript.getMaxChipLevel(DOS) || DOS.isDEBUG == true)
					{
						DOS.chip_list[chip_no] = DOS.chip_list[chip_no] + 1;
					}
				}
			}
		}
		dispRenew();
	}

	public void chipMinus ()
	{
		getChipAction();
		if(DOS.chip_list.ContainsKey(chip_no) == true && DOS.chip_list_max.ContainsKey(chip_no) == true)
		{	
			// Takes up to bai_chip steps down and stops at 0.
			for(int i = 0; i < (int)DOS.bai_chip ; i++ )
			{
				if(DOS.chip_list[chip_no] > 0)
				{
					DOS.chip_list[chip_no] = DOS.chip_list[chip_no] - 1;
				}
			}
		}
		dispRenew();
	}

	public void chipMaxUp ()
	{
		getChipAction();

		int chip_max = 0;
		// Column 1 of the chip row feeds the cost formula, and column 2 is the ceiling for
		// chip_list_max.
		int output_max = int.Parse(chip_data[1]);
		if(DOS.chip_list_max.ContainsKey(chip_no) == true)
		{
			chip_max = DOS.chip_list_max[chip_no];
		}

		int need_resource = FunctionScript.getMaxChipPoint(chip_max, output_max);

		if(DOS.chip_list_max.ContainsKey(chip_no) == true)
		{	
			if(DOS.chip_list_max[chip_no] < int.Parse(chip_data[2]))
			{
				if(need_resource <= (int)DOS.resource)
				{
					DOS.resource = (int)DOS.resource - need_resource;
					DOS.chip_list_max[chip_no] = DOS.chip_list_max[chip_no] + 1;
				}
				else
				{
					// In debug mode the max rises even when resource is short, and nothing is
					// spent.
					if(DOS.isDEBUG == true)
					{
						DOS.chip_list_max[chip_no] = DOS.chip_list_max[chip_no] + 1;
					}
				}
			}
		}
		dispRenew();
	}

	/// <summary>
	/// 表示を更新する
	/// </summary>
	public void dispRenew ()
	{
		FindObjectOfType<ScrollControllerHome>().ChipList();

	}

	public void getChipAction()
	{
		DOS = FindObjectOfType (typeof(DataObjectScript)) as DataObjectScript;
		
		foreach (Transform Obuject in gameObject.transform)
		{
			if (Obuject.name == "Key")
			{
				GameObject Mode = Obuject.transform.gameObject;
				Text MenuText = Mode.GetComponent<Text>();
				chip_no = int.Parse(MenuText.text); 
				chip_data = ChipData.chip_data[chip_no];
			}
		}
	}
	private string[] chip_data = new string[99];
	/// <summary>
	/// Stays -1 until getChipAction has read a Key child.
	/// </summary>
	private int chip_no = -1;
}
