// Stand-in for the ad service: marks the menu's second ad panel.
using UnityEngine;

public class FetchAdB : MonoBehaviour
{
}
