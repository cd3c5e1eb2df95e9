/*
 * Shows the stored score of one room on a label once, when the object starts. WinLevel's
 * scoreLevel picks which of its twenty per-room score fields is shown, and the value is rounded
 * and turned into text. Nothing updates the label after Start, so later changes to the score or to
 * scoreLevel do not show.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelScoreDisplay : MonoBehaviour
{
	public UILabel displayLevelScore;
	public WinLevel winLevel;
	/// <summary>
	/// Only the branch whose number equals scoreLevel sets the text, so a scoreLevel outside 1 to
	/// 20 leaves the label as it was. Mathf.Round gives the nearest whole number and sends halves
	/// to the even neighbour, so 12.5 shows as "12" and 13.5 as "14". Appending string.Empty turns
	/// that float into text.
	/// </summary>
	public virtual void  Start()
	{
		if (winLevel.scoreLevel == 1)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI01MobScore) + string.Empty;
		if (winLevel.scoreLevel == 2)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI02MobScore) + string.Empty;
		if (winLevel.scoreLevel == 3)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI03MobScore) + string.Empty;
		if (winLevel.scoreLevel == 4)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI04MobScore) + string.Empty;
		if (winLevel.scoreLevel == 5)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI05MobScore) + string.Empty;
		if (winLevel.scoreLevel == 6)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI06MobScore) + string.Empty;
		if (winLevel.scoreLevel == 7)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI07MobScore) + string.Empty;
		if (winLevel.scoreLevel == 8)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI08MobScore) + string.Empty;
		if (winLevel.scoreLevel == 9)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI09MobScore) + string.Empty;
		if (winLevel.scoreLevel == 10)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI010MobScore) + string.Empty;
		if (winLevel.scoreLevel == 11)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI011MobScore) + string.Empty;
		if (winLevel.scoreLevel == 12)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI012MobScore) + string.Empty;
		if (winLevel.scoreLevel == 13)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI013MobScore) + string.Empty;
		if (winLevel.scoreLevel == 14)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI014MobScore) + string.Empty;
		if (winLevel.scoreLevel == 15)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI015MobScore) + string.Empty;
		if (winLevel.scoreLevel == 16)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI016MobScore) + string.Empty;
		if (winLevel.scoreLevel == 17)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI017MobScore) + string.Empty;
		if (winLevel.scoreLevel == 18)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI018MobScore) + string.Empty;
		if (winLevel.scoreLevel == 19)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI019MobScore) + string.Empty;
		if (winLevel.scoreLevel == 20)
			displayLevelScore.text = Mathf.Round(winLevel.roomOSI020MobScore) + string.Empty;
	}
	
	public virtual void  Main()
	{
	}
}
