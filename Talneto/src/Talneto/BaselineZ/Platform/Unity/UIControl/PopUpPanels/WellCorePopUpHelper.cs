using System.Globalization;
using DG.Tweening;
using Talneto.BaselineZ.Geology.Core.Objects.Interfaces;
using Talneto.BaselineZ.Platform.MRTK.UIControl.PopUpPanels.Textures;
using Talneto.BaselineZ.Platform.Unity.Extensions;
using Talneto.BaselineZ.Platform.Unity.Grids;
using Talneto.BaselineZ.Platform.Unity.PopUps;
using Talneto.BaselineZ.Platform.Unity.Settings;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace Talneto.BaselineZ.Platform.Unity.UIControl.PopUpPanels
{
    /// <summary>
    /// The drill-core panel: the label is its title, the core's name and depth range its subtitle,
    /// and its grid holds a depth strip for each section of the core.
    /// </summary>
    public class WellCorePopUpHelper : BasePopUpHelper
    {
        /// <summary>
        /// Depth units a strip covers; the last one ends with the core.
        /// </summary>
        public const float SectionLength = 1f;

        public BaseGrid GridCollection;

        private RuntimeVariableSettings m_settings;
        private WellCoreTextureFactory m_textureFactory;

        public WellCorePopUp WellCorePopUp { get; set; }

        public string Label
        {
            get { return TitleText.text; }
            set { TitleText.text = value; }
        }

        [Inject]
        private void ConstructWellCore(RuntimeVariableSettings settings, WellCoreTextureFactory textureFactory)
        {
            m_settings = settings;
            m_textureFactory = textureFactory;
        }

        public void UpdateLabels(ICore core)
        {
            SubTitleText.text = string.Format(CultureInfo.InvariantCulture, "{0}: MD {1:0.00} - {2:0.00}", core.Name, core.Md, core.Md + core.Length);
        }

        /// <summary>
        /// Adds the strips under the grid; the grid places them on its next UpdateCollection.
        /// </summary>
        public void AddTextures(ICore core)
        {
            float bottom = core.Md + core.Length;
            for (int i = 0; core.Md + i * SectionLength < bottom; i++)
            {
                float top = core.Md + i * SectionLength;
                var section = new GameObject("Section " + (i + 1));
                section.transform.SetParent(GridCollection.transform, false);
                section.AddComponent<RawImage>().texture = m_textureFactory.CreateSectionTexture(top, System.Math.Min(top + SectionLength, bottom));
            }
        }

        /// <summary>
        /// Back on the connection point (which shares the panel's parent) at the default size,
        /// turned as its parent is.
        /// </summary>
        public override void ResetPopUp(bool instant)
        {
            base.ResetPopUp(instant);
            var connection = FollowProjectCollection.ObjectConnection.transform;
            transform.MoveLocalTransform(connection.localPosition, Quaternion.identity, m_settings.DefaultWellCorePopUpSize, null, instant, m_settings.AnimationLength, Ease.OutQuad);
        }
    }
}
