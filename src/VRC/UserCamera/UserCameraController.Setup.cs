using UnityEngine;

namespace VRC.UserCamera
{
    public partial class UserCameraController
    {
        /// <summary>
        /// Set on the prefab when this controller drives the photo camera: Start then spawns it.
        /// </summary>
        public bool isPhotoCamera;

        private void hideFilters()
        {
            filtersHolder.SetActive(false);
        }

        /// <summary>
        /// Hides the pin indicators there are; the array is unset until Start first fills it.
        /// </summary>
        private void hidePins()
        {
            if (pinIndictors == null)
            {
                return;
            }
            foreach (GameObject pinIndictor in pinIndictors)
            {
                pinIndictor.SetActive(false);
            }
        }

        private void spawnCamera()
        {
            photoCamera.SetActive(true);
            viewFinder.SetActive(true);
        }

        private void initIndictor()
        {
            if (indicator == null)
            {
                indicator = GetComponentInChildren<UserCameraIndicator>(true);
            }
        }
    }
}
