// Stand-in for Unity's UnityEngine.XR input: InputDevices, InputDevice, InputDeviceCharacteristics, InputFeatureUsage and CommonUsages; no devices are connected unless the host or a test adds some (Connect, SetFeatureValue).
using System;
using System.Collections.Generic;

namespace UnityEngine.XR
{
    public static class InputDevices
    {
        internal static readonly List<InputDevice> s_Devices = new List<InputDevice>();

        /// <summary>
        /// Replaces the list's contents with the connected devices.
        /// </summary>
        public static void GetDevices(List<InputDevice> inputDevices)
        {
            inputDevices.Clear();
            inputDevices.AddRange(s_Devices);
        }

        /// <summary>
        /// Stand-in only: plugs in a device, as connecting a headset's controller does. It reports
        /// what SetFeatureValue gives it.
        /// </summary>
        public static InputDevice Connect(string name, InputDeviceCharacteristics characteristics)
        {
            var device = new InputDevice(characteristics, new Dictionary<string, object>()) { name = name };
            s_Devices.Add(device);
            return device;
        }

        internal static void Reset()
        {
            s_Devices.Clear();
        }
    }

    /// <summary>
    /// The default device is no device: it has no characteristics and every read fails.
    /// </summary>
    public struct InputDevice
    {
        private readonly Dictionary<string, object> m_Values;

        internal InputDevice(InputDeviceCharacteristics characteristics, Dictionary<string, object> values)
        {
            this.characteristics = characteristics;
            m_Values = values;
        }

        public InputDeviceCharacteristics characteristics { get; }

        public string name { get; internal init; }

        /// <summary>
        /// A connected device is valid; the default one is not.
        /// </summary>
        public bool isValid
        {
            get { return m_Values != null; }
        }

        /// <summary>
        /// Stand-in only: what the device reports for that usage from now on, as a user pressing
        /// or moving it would make it report. Copies of the device share its values.
        /// </summary>
        public void SetFeatureValue<T>(InputFeatureUsage<T> usage, T value)
        {
            m_Values[usage.name] = value;
        }

        public bool TryGetFeatureValue(InputFeatureUsage<bool> usage, out bool value)
        {
            return TryGet(usage.name, out value);
        }

        public bool TryGetFeatureValue(InputFeatureUsage<float> usage, out float value)
        {
            return TryGet(usage.name, out value);
        }

        public bool TryGetFeatureValue(InputFeatureUsage<Vector2> usage, out Vector2 value)
        {
            return TryGet(usage.name, out value);
        }

        private bool TryGet<T>(string usage, out T value)
        {
            if (m_Values != null && m_Values.TryGetValue(usage, out var stored) && stored is T typed)
            {
                value = typed;
                return true;
            }
            value = default;
            return false;
        }
    }

    [Flags]
    public enum InputDeviceCharacteristics : uint
    {
        None = 0,
        Left = 1 << 8,
        Right = 1 << 9
    }

    public struct InputFeatureUsage<T>
    {
        public InputFeatureUsage(string usageName)
        {
            name = usageName;
        }

        public string name { get; }
    }

    public static class CommonUsages
    {
        public static InputFeatureUsage<bool> primaryButton = new InputFeatureUsage<bool>("PrimaryButton");
        public static InputFeatureUsage<bool> secondaryButton = new InputFeatureUsage<bool>("SecondaryButton");
        public static InputFeatureUsage<bool> menuButton = new InputFeatureUsage<bool>("MenuButton");
        public static InputFeatureUsage<Vector2> primary2DAxis = new InputFeatureUsage<Vector2>("Primary2DAxis");
        public static InputFeatureUsage<float> trigger = new InputFeatureUsage<float>("Trigger");
        public static InputFeatureUsage<float> grip = new InputFeatureUsage<float>("Grip");
    }
}
