/*
 * Runs the Earth HQ screen by caching status Text objects, found by name among the direct
 * children, then showing the first HQ comment and filling the status lines through dispData.
 * upClass promotes the player's class in DataObjectScript once the defeat count reaches the next
 * class's requirement, and it unlocks new jobs. changeJob and changeJobPre cycle the current job
 * through the unlocked ones. Each path that changes the data calls DOS.Save and ends in dispData,
 * so the labels follow the saved values.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using System;

public class EarthHQ : MonoBehaviour {

	private DataObjectScript DOS;

	private Text commentText;
	/// <summary>
	/// Index into NameData.HQ_COMMENT[1] of the line that NextComment last showed.
	/// </summary>
	private int talk_no_1;
	private Text classText;
	private Text nextClassText;
	private Text expText;
	private Text jobText;
	private Text jobExpText;
	private Text jobRemarkText;
	private Text jobSP;

	private Text EarthHQTitle;
	private Text UpButton;

	private Button nextCommentButton;

	/// <summary>
	/// 999 means NextComment has not run yet, so its first press shows index 0 of set 1.
	/// </summary>
	int pre_commend_id = 999;

	void Start () {

		AdMobManager admob = FindObjectOfType<AdMobManager> ();
		admob.showBanner ();

		DOS = FindObjectOfType<DataObjectScript> ();

		//-----------------------------------------------------------------
		//タイトル系
		//-----------------------------------------------------------------
		foreach (Transform obj in transform) {

			//タイトル
			if(obj.name == "EarthHQTitle"){
				EarthHQTitle = obj.transform.gameObject.GetComponent<Text>();
				EarthHQTitle.text = NameData.HQ_TITLE[0];
			}

			//conUP
			if(obj.name == "UpButton"){
				UpButton = obj.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				UpButton.text = NameData.HQ_TITLE[1];
			}

			if(obj.name == "StatusClass"){
				classText = obj.transform.gameObject.GetComponent<Text>();
			}
			if(obj.name == "StatusClassNext"){
				nextClassText = obj.transform.gameObject.GetComponent<Text>();
			}
			if(obj.name == "StatusEXP"){
				expText = obj.transform.gameObject.GetComponent<Text>();
			}
			if(obj.name == "StatusJob"){
				jobText = obj.transform.gameObject.GetComponent<Text>();
			}
			if(obj.name == "StatusJobExp"){
				jobExpText = obj.transform.gameObject.GetComponent<Text>();
			}
			if(obj.name == "StatusJobRemark"){
				jobRemarkText = obj.transform.gameObject.GetComponent<Text>();
			}
			if(obj.name == "StatusJobSP"){
				jobSP = obj.transform.gameObject.GetComponent<Text>();
			}
			//コメント枠
			if(obj.name == "CommentLine"){
				foreach (Transform obj2 in obj.transform) {

					//コメント
					if(obj2.name == "Comment"){
						commentText = obj2.transform.gameObject.GetComponent<Text>();
						// dispComment also calls dispData, which writes every status Text, so all
						// Status children must come before CommentLine in child order or dispData
						// meets unassigned fields.
						dispComment(0,0,false);
					}

					//次コメボタン
					if(obj2.name == "NextComment"){
						nextCommentButton = obj2.transform.gameObject.GetComponent<Button>();
					}
				}
			}
		}

		// Draws the status lines once every field has been found.
		dispData();
	}

	// Update is called once per frame
	void Update () {
	}

	//次のコメントを再生
	public void NextComment(){
		// Cycles HQ_COMMENT[1] like the factory screen: the first press shows index 0, and later
		// presses advance and wrap to 0 past the end.
		if(pre_commend_id == 1){
			talk_no_1++;
			if(NameData.HQ_COMMENT[1].Length <= talk_no_1){
				talk_no_1 = 0;
			}
		}else{
			talk_no_1 = 0;
			pre_commend_id = 1;
		}
		dispComment(1 ,talk_no_1,false);
		dispData ();

	}


	//指定したコメントを再生
	public void dispComment(int comment_id,int comment_num,bool hasNext){
		commentText.text = NameData.HQ_COMMENT[comment_id][comment_num];
		dispData ();
	}

	public void upClass(){
		int class_exp = 0;
		string addMess = string.Empty;

		// Acts only when a next class row exists; at the last row the comment is left as it is and
		// only dispData runs.
		if(JobClassData.class_data.Length > DOS.class_id+1){
			// Column 3 of the next class row is the required defeat count, parsed from text.
			// Example: class_id 1, row 2 column 3 "50" and enemy_defeat 60 pass the check.
			class_exp = int.Parse(JobClassData.getClassData(DOS.class_id+1)[3]);
			if(DOS.enemy_defeat >= class_exp){
				// class_max caps promotion separately from the table length, giving its own
				// message.
				if(DOS.class_id >= DOS.class_max){
					commentText.text = NameData.HQ_COMMENT1[3];
				}else{
					DOS.class_id++;
					// Column 5 of the new class row is the highest job id open at that class. Each
					// id from 0 up to it that is missing from job_list is added with 0 experience,
					// and its name is appended to the message. Example: a value of 4 with jobs 0
					// to 2 held adds jobs 3 and 4.
					int jobid_max = int.Parse(JobClassData.getClassData(DOS.class_id)[5]);
					for(int i = 0; i <= jobid_max; i++){
						if(DOS.job_list.ContainsKey(i)){
							continue;
						}
						DOS.job_list[i] = 0;
						addMess = addMess + NameData.TENIOHA[4] + JobClassData.getJobData(i)[1] + NameData.TENIOHA[5];
					}
					DOS.Save();
					// The short message is used when no job was unlocked; otherwise the
					// HQ_COMMENT1[4] line and the new job names follow.
					if(addMess == string.Empty){
						commentText.text = NameData.HQ_COMMENT1[0]
							+ JobClassData.getClassData(DOS.class_id)[1]
							+ NameData.HQ_COMMENT1[1];
					}else{
						commentText.text = NameData.HQ_COMMENT1[0]
							+ JobClassData.getClassData(DOS.class_id)[1]
							+ NameData.HQ_COMMENT1[1]
							+ NameData.HQ_COMMENT1[4]
							+addMess;
					}
				}
			}else{
				commentText.text = NameData.HQ_COMMENT1[2];
			}
		}
		dispData();
	}

	public void changeJob(){
		// Class 0 cannot change job.
		if(DOS.class_id == 0){
			commentText.text = NameData.HQ_COMMENT2[1];
		}else{
			// Keys are copied in the dictionary's enumeration order, and that order defines next
			// and previous.
			int[] _numbers = new int[DOS.job_list.Count];
			DOS.job_list.Keys.CopyTo(_numbers,0);
			int nowNum = 0;
			foreach(int data in _numbers){
				// nowNum counts up to the current job's index, and one past the end wraps to 0.
				// Example: keys 0,1,2 with job_id 2 reach index 3, which becomes 0.
				if(data == DOS.job_id){
					nowNum++;
					if(nowNum >= _numbers.Length){
						nowNum = 0;
					}
					DOS.job_id = _numbers[nowNum];
					commentText.text = NameData.HQ_COMMENT2[0];
					// Adds a status_list entry of 0 so that dispData can read the new job.
					if(!DOS.status_list.ContainsKey(DOS.job_id)){
						DOS.status_list[DOS.job_id] = 0;
					}
					break;
				}
				nowNum++;
			}
			// Saves even when job_id is not among the keys, in which case it stays unchanged.
			DOS.Save();
		}
		dispData();
	}

	public void changeJobPre(){
		if(DOS.class_id == 0){
			commentText.text = NameData.HQ_COMMENT2[1];
		}else{
			int[] _numbers = new int[DOS.job_list.Count];
			DOS.job_list.Keys.CopyTo(_numbers,0);
			int nowNum = 0;
			foreach(int data in _numbers){
				if(data == DOS.job_id){
					// Steps back one, and from index 0 wraps to the last key. Example: keys 0,1,2
					// with job_id 0 give 2.
					nowNum--;
					if(nowNum < 0){
						nowNum = _numbers.Length - 1;
					}
					DOS.job_id = _numbers[nowNum];
					commentText.text = NameData.HQ_COMMENT2[0];
					if(!DOS.status_list.ContainsKey(DOS.job_id)){
						DOS.status_list[DOS.job_id] = 0;
					}
					break;
				}
				nowNum++;
			}
			DOS.Save();
		}
		dispData();
	}

	/// <summary>
	/// Rebuilds every status label from DOS and the class and job tables. job_list and status_list
	/// must both hold job_id or the lookups throw.
	/// </summary>
	private void dispData(){
		classText.text = NameData.CLASS_NOW + JobClassData.getClassData(DOS.class_id)[1];
		// Past the last class, the next-class and defeat lines show only their labels.
		if(JobClassData.class_data.Length > DOS.class_id+1){
			nextClassText.text = NameData.CLASS_NEXT + JobClassData.getClassData(DOS.class_id+1)[1];
		}else{
			nextClassText.text = NameData.CLASS_NEXT;
		}
		if(JobClassData.class_data.Length > DOS.class_id+1){
			expText.text = NameData.CLASS_DEFEAT + DOS.enemy_defeat + NameData.SRASH + JobClassData.getClassData(DOS.class_id+1)[3];
		}else{
			expText.text = NameData.CLASS_DEFEAT;
		}
		// The level comes from the job's stored experience, and the experience line shows the
		// threshold for that level.
		int job_level = FunctionScript.getJobLevel(DOS.job_list[DOS.job_id]);
		jobText.text = NameData.JOB_NAME + JobClassData.getJobData(DOS.job_id)[1] + NameData.PLUS + DOS.status_list[DOS.job_id];
		jobExpText.text = NameData.JOBEXP_S + DOS.job_list[DOS.job_id] + NameData.SRASH + FunctionScript.getJobLevelEXP(job_level);
		// The SP line joins job columns 3 and 2 with NameData.PLUS.
		jobSP.text = NameData.JOB_SP + JobClassData.getJobData(DOS.job_id)[3] + NameData.PLUS + JobClassData.getJobData(DOS.job_id)[2];
		jobRemarkText.text = NameData.JOB_REMARK + JobClassData.getJobData(DOS.job_id)[5];
	}
}
