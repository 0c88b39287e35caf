/*
 * Declares four parameterless callbacks for banner load, failure, show and click.
 */
using UnityEngine;

namespace AppodealAds.Unity.Common
{
    public interface IBannerAdListener
    {
        void onBannerLoaded();
        void onBannerFailedToLoad();
        void onBannerShown();
        void onBannerClicked();
    }
}
