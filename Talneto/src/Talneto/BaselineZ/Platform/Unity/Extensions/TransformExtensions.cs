using System;
using DG.Tweening;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Extensions
{
    public static class TransformExtensions
    {
        /// <summary>
        /// Takes the transform's local position, rotation and scale to the given ones: at once when
        /// instant, the action then running straight away; otherwise as tweens of duration seconds
        /// with that ease, the action running when they end (not if they are killed).
        /// </summary>
        public static void MoveLocalTransform(this Transform transform, Vector3 localPosition, Quaternion localRotation, Vector3 localScale, Action action, bool instant, float duration, Ease ease)
        {
            if (instant)
            {
                transform.localPosition = localPosition;
                transform.localRotation = localRotation;
                transform.localScale = localScale;
                action?.Invoke();
                return;
            }
            transform.DOLocalMove(localPosition, duration).SetEase(ease);
            transform.DOLocalRotateQuaternion(localRotation, duration).SetEase(ease);
            transform.DOScale(localScale, duration).SetEase(ease).OnComplete(() => action?.Invoke());
        }
    }
}
