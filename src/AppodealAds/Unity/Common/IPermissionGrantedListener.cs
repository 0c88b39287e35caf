/*
 * Declares two callbacks, each receiving an integer result code.
 */
using UnityEngine;

namespace AppodealAds.Unity.Common
{
    public interface IPermissionGrantedListener
    {
        void writeExternalStorageResponse(int result);
        void accessCoarseLocationResponse(int result);
    }
}
