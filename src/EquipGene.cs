/*
 * Shows the currently selected generator from DOS.generator_list in an equip panel and lets the
 * player step through the generators they own. Start caches the panel's text fields and the owned
 * count, then calls dataRewrite to render. NextEquip and PreEquip move DOS.generator_no along the
 * sorted keys and render again. Every render saves DOS, so the selection persists.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class EquipGene : MonoBehaviour {
	private DataObjectScript DOS;


	private Text titleText;
	private Text typeText;
	private Text nameText;
	private Text barrierText;
	private Text barrierRegText;
	private Text weightText;
	private Text levelText;
	private Text numText;

	private int generator_no;

	private int num;
	private int max_num;

	private string[] gene_data = new string[99];
	// Use this for initialization
	void Start () {
		DOS = FindObjectOfType<DataObjectScript>();

		//EquipGene
		foreach (Transform child in this.transform) {
			if (child.name == "EquipGenePanel") {
				foreach (Transform child2 in child.transform) {
					if (child2.name == "EquipGeneTilte") {
						titleText = child2.gameObject.GetComponent<Text>();
					}
					if (child2.name == "EquipGeneType") {
						typeText = child2.gameObject.GetComponent<Text>();
					}
					if (child2.name == "EquipGeneName") {
						nameText = child2.gameObject.GetComponent<Text>();
					}
					if (child2.name == "EquipGeneBarrier") {
						barrierText = child2.gameObject.GetComponent<Text>();
					}
					if (child2.name == "EquipGeneBarrierReg") {
						barrierRegText = child2.gameObject.GetComponent<Text>();
					}
					if (child2.name == "EquipGeneWeight") {
						weightText = child2.gameObject.GetComponent<Text>();
					}
					if (child2.name == "EquipGeneLevel") {
						levelText = child2.gameObject.GetComponent<Text>();
					}
					if (child2.name == "EquipGeneNum") {
						numText = child2.gameObject.GetComponent<Text>();
						// max_num is the number of owned generators, read once here. It is the
						// denominator of the position display.
						max_num = DOS.generator_list.Keys.Count;
					}

				}
			}
		}
		dataRewrite();
	}

	// Update is called once per frame
	void Update () {
	
	}


	public void CloseEquip() {
		Destroy (this.gameObject);
	}

	public void NextEquip () {
	
		// Walks the ascending keys to find the current generator, then takes the next one and
		// wraps around. For keys 2, 5, 9 with generator_no 9, the index becomes 3, wraps to 0, and
		// the result is 2. If generator_no is not a key, the loop ends without changing it.
		int[] keys = new int[DOS.generator_list.Count];
		DOS.generator_list.Keys.CopyTo(keys, 0);
		Array.Sort(keys); //データをキー順にソート
		int i = 0;
		foreach(int key in keys)
		{
			if(key == DOS.generator_no){
				i++;
				if (i >= keys.Length) {
					i = 0;
				}
				DOS.generator_no = keys[i];
				break;
			}
			i++;
		}



		dataRewrite();
	}

	public void PreEquip () {
		// Mirror of NextEquip: with keys 2, 5, 9 and generator_no 2, index 0 drops to -1 and wraps
		// to the last key, 9.
		int[] keys = new int[DOS.generator_list.Count];
		DOS.generator_list.Keys.CopyTo(keys, 0);
		Array.Sort(keys); //データをキー順にソート
		int i = 0;
		foreach(int key in keys)
		{
			if(key == DOS.generator_no){
				i--;
				if (i < 0) {
					i = keys.Length - 1;
				}
				DOS.generator_no = keys[i];
				break;
			}
			i++;
		}

		dataRewrite();
	}


	private void dataRewrite() {
		generator_no = DOS.generator_no;
		// gene_data fields used below are 1 for the name, 2 and 3 for the barrier values, 4 as an
		// index into NameData.GENE_TYPE, and 5 for the weight. The level comes from the
		// generator_list value instead.
		gene_data = GeneratorData.getGeneratorData (generator_no);
		titleText.text = NameData.EQUIP_GENE_NAME [0];
		typeText.text = NameData.EQUIP_GENE_NAME [4] + NameData.GENE_TYPE [int.Parse (gene_data [4])];
		nameText.text = NameData.EQUIP_GENE_NAME [1] + gene_data [1];
		barrierText.text = NameData.EQUIP_GENE_NAME [2] + int.Parse (gene_data [2]);
		barrierRegText.text = NameData.EQUIP_GENE_NAME [3] + int.Parse (gene_data [3]);
		weightText.text = NameData.EQUIP_GENE_NAME [5] + int.Parse (gene_data [5]);
		levelText.text = NameData.EQUIP_GENE_NAME [6] + DOS.generator_list [generator_no];

		// num is the 1-based position of generator_no among the sorted keys. For keys 2, 5, 9 and
		// generator 5, num is 2, shown as 2, NameData.SRASH, 3.
		num = 1;
		int[] keys = new int[DOS.generator_list.Count];
		DOS.generator_list.Keys.CopyTo(keys, 0);
		Array.Sort(keys); //データをキー順にソート
		foreach(int key in keys)
		{
			if(key == DOS.generator_no){
				break;
			}
			num++;
		}
		numText.text = num + NameData.SRASH + max_num;

		// Saves after every render, so a choice made by NextEquip or PreEquip is stored
		// immediately.
		DOS.Save ();
	}
		
}
