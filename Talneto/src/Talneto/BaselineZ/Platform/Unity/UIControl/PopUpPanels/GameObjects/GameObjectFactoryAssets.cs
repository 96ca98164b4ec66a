using Talneto.BaselineZ.Geology.Unity.Viewer.Label;

namespace Talneto.BaselineZ.Platform.Unity.UIControl.PopUpPanels.GameObjects
{
    /// <summary>
    /// The prefabs the factories clone (an asset in the app, filled in the editor).
    /// </summary>
    public class GameObjectFactoryAssets
    {
        public WellCoreLabelCollectionHelper WellCoreLabelCollectionHelperAsset;
    }
}
