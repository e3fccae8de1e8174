// Stand-in for 2D Toolkit's button (tk2dButton). The scripts only turn it on and off; a press is the
// button's call of the scene script's method, which the host makes with GameObject.SendMessage.
using UnityEngine;

public class tk2dButton : MonoBehaviour
{
}
