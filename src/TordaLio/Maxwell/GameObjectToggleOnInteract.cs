/*
 * Interactive object that swaps one GameObject against three others each time it is simply
 * interacted with.
 */
using UnityEngine;
using FistVR;

namespace TordaLio.Maxwell
{
    public partial class GameObjectToggleOnInteract : FVRInteractiveObject
    {
        public GameObject ToggleGameObject;
        public GameObject InvertedToggleGameObject;
        public GameObject InvertedToggleGameObject2;
        public GameObject InvertedToggleGameObject3;
        /// <summary>
        /// Starts false, so the first interaction turns ToggleGameObject on and the three inverted
        /// objects off, and the second reverses both.
        /// </summary>
        private bool _isToggled;

        public GameObjectToggleOnInteract() => _isToggled = false;

        public override void SimpleInteraction(FVRViveHand hand)
        {
            base.SimpleInteraction(hand);
            _isToggled = !_isToggled;
            ToggleGameObject.SetActive(_isToggled);
            InvertedToggleGameObject.SetActive(!_isToggled);
            InvertedToggleGameObject2.SetActive(!_isToggled);
            InvertedToggleGameObject3.SetActive(!_isToggled);
        }
    }
}
