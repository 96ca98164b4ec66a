using System;
using System.Globalization;
using System.Threading.Tasks;
using Talneto.BaselineZ.Geology.Core.Objects.Interfaces;
using Talneto.BaselineZ.Platform.Core.Objects;
using Talneto.BaselineZ.Platform.MRTK.UIControl.PopUpPanels.Textures;
using Talneto.BaselineZ.Platform.Unity.ARRooms.UIControls.HolowindowControls;
using Talneto.BaselineZ.Platform.Unity.Factories;
using Talneto.BaselineZ.Platform.Unity.Grids;
using Talneto.BaselineZ.Platform.Unity.Networking;
using Talneto.BaselineZ.Platform.Unity.PopUps;
using Talneto.BaselineZ.Platform.Unity.Settings;
using Talneto.BaselineZ.Platform.Unity.UIControl.PopUpPanels;
using Talneto.BaselineZPlatform.Systems.ObjectManipulation;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Zenject;
using Object = UnityEngine.Object;

namespace Talneto.Host
{
    /// <summary>
    /// The scene's well-core panels: the prefab the app loads from Resources, and a demo part that
    /// makes two panels through WellCorePopUpFactory, closes one and resets the other through the
    /// room.
    /// </summary>
    public static class WellCorePopUpPart
    {
        public const string PrefabPath = "Well Core Pop-up";

        /// <summary>
        /// Registers the prefab as the app's Resources folder holds it, inactive: the panel (helper,
        /// view, networked transform, manipulation mediator) with its header buttons, and its
        /// content (canvas with raycaster, background, title, subtitle, grid of two columns).
        /// </summary>
        public static GameObject AddPrefab(SceneHost host)
        {
            var prefab = host.CreatePrefab(PrefabPath);
            var helper = prefab.AddComponent<WellCorePopUpHelper>();
            prefab.AddComponent<PhotonLocalTransform>();
            helper.Set("m_manipulationMediator", prefab.AddComponent<ManipulationMediator>());
            helper.HeaderButtons = Child("Header Buttons", prefab.transform).transform;
            helper.CloseButton = host.CreateObject<Button>("Close", helper.HeaderButtons);
            helper.ResetButton = host.CreateObject<Button>("Reset", helper.HeaderButtons);
            helper.ManipulationMediator = host.CreateObject<UIManipulationMediator>("Content", prefab.transform);
            helper.PopUp = helper.ManipulationMediator.transform;
            helper.Background = Child("Background", helper.PopUp);
            helper.TitleText = host.CreateObject<TextMeshProUGUI>("Title", helper.PopUp);
            helper.SubTitleText = host.CreateObject<TextMeshProUGUI>("Subtitle", helper.PopUp);
            helper.GridCollection = host.CreateObject<BaseGrid>("Grid", helper.PopUp);
            helper.GridCollection.Columns = 2;
            prefab.SetActive(false);
            host.AddResource(PrefabPath, prefab);
            return prefab;
        }

        private static GameObject Child(string name, Transform parent)
        {
            var child = new GameObject(name);
            child.transform.SetParent(parent, false);
            return child;
        }

        /// <summary>
        /// An anchored panel, closed through the room, and a free one, reset through the room.
        /// Their moves take two frames here (the scene's setting), so the demo's frames see them end.
        /// </summary>
        public static Func<string> Build(SceneHost host)
        {
            AddPrefab(host);
            host.Container.Resolve<RuntimeVariableSettings>().AnimationLength = 2 * host.DeltaTime;
            var factories = host.Container.Resolve<WellCorePopUpFactory.Factory>();

            var anchoredPopUp = new WellCorePopUp("34/10-A-12,3", "34/10-A-12 core 3", new Vector3(1f, 2f, 0f), () => Task.FromResult<ICore>(new Core("Core 3", 1520.4f, 2.5f)));
            var anchored = factories.Create(anchoredPopUp).Create().Result;
            string opened = Describe(anchored) + ", title '" + anchored.TitleText.text + "', subtitle '" + anchored.SubTitleText.text + "', " + anchored.GridCollection.transform.childCount + " strips";
            anchored.CloseButton.onClick.Invoke();

            var freePopUp = new WellCorePopUp("34/10-A-12,4", "34/10-A-12 core 4", new Vector3(1f, 1f, 0f), () => Task.FromResult<ICore>(new Core("Core 4", 1523f, 1f)))
            {
                IsParented = false,
                PlacementPosition = new Vector3(3f, 1f, -1f),
                PlacementScale = Vector3.one
            };
            var free = factories.Create(freePopUp).Create().Result;
            string placed = Describe(free);
            free.ResetButton.onClick.Invoke();

            return () => "made " + opened + "; closed through the room: content active " + anchored.PopUp.gameObject.activeSelf + ", scale " + anchored.PopUp.localScale
                + "; made free " + placed + ", reset through the room: " + Describe(free);
        }

        private static string Describe(WellCorePopUpHelper panel)
        {
            return "'" + panel.name + "' under '" + panel.transform.parent.name + "' at " + panel.transform.localPosition + " size " + panel.transform.localScale;
        }

        private sealed class Core : ICore
        {
            public Core(string name, float md, float length)
            {
                Name = name;
                Md = md;
                Length = length;
                ItemId = new ItemId(name.ToLower(CultureInfo.InvariantCulture).Replace(' ', '-'));
            }

            public ItemId ItemId { get; }
            public string Name { get; }
            public float Md { get; }
            public float Length { get; }
        }
    }
}
