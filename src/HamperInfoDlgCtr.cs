/*
 * Declares a dialog panel type that adds nothing to DlgPanel.
 */
using UnityEngine;
using SGF;

public class HamperInfoDlgCtr : DlgPanel
{


}
