/*
 * Sets up two ad planes through ChangeText and rebuilds them whenever its ready value changes.
 * Start calls SendContext, then GetGoogleId until GoogleAdId is non-empty or 800 calls pass, then
 * RunAd with the company and product ids. It also records the position and scale of the child
 * FetchAd and FetchAdB objects and picks defaultURL. Update compares isReady with the last value
 * seen and, on any change, replaces both children with fresh AdPlane copies.
 */
using UnityEngine;

public class MainScript : MonoBehaviour
{
	
	public int CompanyID = 10003;
	public int ProductID = 783;
	public bool AlnoTor;
	public static bool localAdShowReady =true;
	public static string defaultURL ;
		
	public GameObject AdPlane1;
	public GameObject AdPlane2;

	private GameObject AP1;
	private GameObject AP2;
	
	private Vector3 AP1Pos;
	private Vector3 AP2Pos;
	private Vector3 AP1Size;
	private Vector3 AP2Size;

	private int localCheckReady=0;
	private int jarCheckReady=0;
	
		
		void Start()
		{
			jarCheckReady=ChangeText.isReady();
			ChangeText.SendContext();
			int count = 0;
			while(ChangeText.GoogleAdId == string.Empty)
			{
				ChangeText.GetGoogleId();
				Debug.Log(count);
				count++;
				// The 800-call cap lets Start go on even when no id ever arrives.
				if(count== 800)
				{
					break;
				}
			}
			string condition = ChangeText.RunAd(CompanyID,ProductID);
			
			AP1 = gameObject.GetComponentInChildren<FetchAd>().gameObject;
			AP1Pos = AP1.transform.position;
			AP1Size = AP1.transform.localScale;
			AP2 = gameObject.GetComponentInChildren<FetchAdB>().gameObject;
			AP2Pos = AP2.transform.position;
			AP2Size = AP2.transform.localScale;
			// Ids 10003 and 10006 get a developer-page link chosen by AlnoTor. Any other id gets a
			// portal link with the id appended as Cid.
			if(CompanyID==10003 || CompanyID ==10006)
			{
				if(AlnoTor)
				{
					defaultURL ="https://play.google.com/store/apps/developer?id=Example+Studio";
				}
				else
				{
					defaultURL ="https://play.google.com/store/apps/developer?id=Sample%20Games&hl=en";
				}
			}
			else
			{
				defaultURL = "http://www.adportal.example/wap/index.aspx?Cid="+ CompanyID;
			}
		}
		
#region Update is called once per frame
		void Update()
		{
			jarCheckReady=ChangeText.isReady();
			// localCheckReady starts at 0, so a first ready value other than 0 also triggers a
			// rebuild.
			if(localCheckReady != jarCheckReady)
			{
				localCheckReady  = jarCheckReady;
				
				Destroy(gameObject.GetComponentInChildren<FetchAd>().gameObject);
				// The copy takes the prefab's rotation but the position and scale saved in Start.
				// It is parented back under this object so GetComponentInChildren finds it on the
				// next change.
				GameObject AP1 = (GameObject) Instantiate(AdPlane1, AP1Pos, AdPlane1.transform.rotation);
				AP1.transform.parent = gameObject.transform;
				AP1.transform.localScale = AP1Size;
				Debug.Log("Ist Ad : "+AP1Pos);
				
				
				Destroy(gameObject.GetComponentInChildren<FetchAdB>().gameObject);
				GameObject AP2 = (GameObject) Instantiate(AdPlane2, AP2Pos, AdPlane2.transform.rotation);
				AP2.transform.parent = gameObject.transform;
				AP2.transform.localScale = AP2Size;
				Debug.Log("Ist Ad : "+AP2Pos);
			}
		}
#endregion	
}
