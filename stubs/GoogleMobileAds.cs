// Stand-in for the Google Mobile Ads plug-in: nothing goes over a network, each ad shown is logged.
using UnityEngine;

namespace GoogleMobileAds.Api {

	public enum AdPosition { Top }

	public class AdSize {
		public static AdSize Banner = new AdSize();
	}

	public class AdRequest {
		public class Builder {
			public AdRequest Build () {
				return new AdRequest();
			}
		}
	}

	public class BannerView {

		string ad;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position) {
			ad = adUnitId + " at " + position;
		}

		public void LoadAd (AdRequest request) {
			Debug.Log("banner " + ad);
		}

		public void Destroy () {}
	}

	public class InterstitialAd {

		string adUnitId;

		public InterstitialAd (string adUnitId) {
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request) {}

		public void Destroy () {}

		public void Show () {
			Debug.Log("interstitial " + adUnitId);
		}
	}
}
