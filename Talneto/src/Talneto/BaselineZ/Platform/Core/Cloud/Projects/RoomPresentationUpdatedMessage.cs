/*
 * Carries project, presentation and step ids as a serializable object.
 */
using System;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Projects
{
    [Serializable]
    public class RoomPresentationUpdatedMessage
    {
        /// <summary>
        /// Unity serializes these private fields because of SerializeField, so the field names, not
        /// the property names, become the serialized keys.
        /// </summary>
        [SerializeField] private string projectId;
        [SerializeField] private string presentationId;
        [SerializeField] private string stepId;

        public string ProjectId
        {
            get { return this.projectId; }
            set { this.projectId = value; }
        }
        public string PresentationId
        {
            get { return this.presentationId; }
            set { this.presentationId = value; }
        }
        public string StepId
        {
            get { return this.stepId; }
            set { this.stepId = value; }
        }
    }
}
