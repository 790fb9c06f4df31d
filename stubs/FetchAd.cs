// Stand-in for the ad service: marks the menu's first ad panel.
using UnityEngine;

public class FetchAd : MonoBehaviour
{
}
