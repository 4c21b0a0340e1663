/*
 * Builds the scrollable list of heraldry crests and tracks which one is selected. SetData stores
 * the data manager and callback. PopulateCrestList then returns old elements to the pool and
 * collects crest ids from the unlocks' heraldry entries and from the sprites in the
 * "PlayerEmblems" addendum, queuing a sprite load for each id. When loading completes, one pooled
 * HeraldryCrestElement per id is placed under listParent and the requested crest is selected.
 * Clicks come back through OnCrestSelected, which moves the highlight and calls the callback. The
 * id list is static and is emptied and rebuilt on every populate.
 */
using BattleTech.Data;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class HeraldryCrestPickerWidget : MonoBehaviour
    {
        private const string CREST_PREFAB = "uixPrfPanl_crestItem-Element";
        private const string PLAYER_CREST_ADDENDUM = "PlayerEmblems";

        [SerializeField]
        private RectTransform listParent = null;
        [SerializeField]
        private GameObject loadingNotification = null;

        DataManager dataManager = null;

        UnityAction crestSelectedCB = null;

        HeraldryCrestElement selectedCrest = null;

        /// <summary>
        /// Returns an empty string when no element has been selected.
        /// </summary>
        public string selectedCrestId
        {
            get
            {
                if (selectedCrest != null)
                {
                    return selectedCrest.crestId;
                }

                return string.Empty;
            }
        }

        List<HeraldryCrestElement> allCrestElements = new List<HeraldryCrestElement>();

        /// <summary>
        /// Static, so ClearCrestList on any instance empties it for all instances.
        /// </summary>
        static List<string> _crests = new List<string>();

        public void SetData(DataManager dataManager, string selectedCrestId, UnityAction crestSelectedCB)
        {
            this.dataManager = dataManager;

            this.crestSelectedCB = crestSelectedCB;

            // The lambda uses the selectedCrestId parameter, not the property of the same name. It
            // runs only after loading finishes; if no element has that id, nothing is selected and
            // the callback is not called.
            PopulateCrestList(() =>
            {
                if (!string.IsNullOrEmpty(selectedCrestId))
                {
                    foreach (HeraldryCrestElement crestElement in allCrestElements)
                    {
                        if (crestElement.crestId == selectedCrestId)
                        {
                            selectedCrest = crestElement;
                            selectedCrest.SetSelectedState(true);
                            if (crestSelectedCB != null)
                            {
                                crestSelectedCB();
                            }
                            break;
                        }
                    }
                }
            });
        }

        private void PopulateCrestList(Action onSuccess)
        {
            ClearCrestList();

            loadingNotification.SetActive(true);

            // On completion the loading notice is hidden, elements are built from _crests, and
            // then onSuccess runs.
            ContainedLoadRequest loadRequest = new ContainedLoadRequest(dataManager, () =>
            {
                loadingNotification.SetActive(false);
                OnAllCrestsLoaded();

                if (onSuccess != null)
                {
                    onSuccess();
                }
            });

            // ClearCrestList has just emptied _crests, so this branch always runs here and the
            // entries are collected again on each call.
            if (_crests.Count < 1)
            {
                List<VersionManifestEntry> foundResourceEntries = new List<VersionManifestEntry>();
                foundResourceEntries.AddRange(dataManager.Unlocks.GetHeraldryEntries());

                VersionManifestAddendum addendum = this.dataManager.ResourceLocator.GetAddendumByName(PLAYER_CREST_ADDENDUM);

                foundResourceEntries.AddRange(dataManager.ResourceLocator.AllEntriesOfResourceFromAddendum(
                                                BattleTechResourceType.Sprite,
                                                addendum
                                            ));

                foreach (VersionManifestEntry entry in foundResourceEntries)
                {
                    _crests.Add(entry.Id);
                    loadRequest.AddLoadRequest<Sprite>(BattleTechResourceType.Sprite, entry.Id);
                }

                loadRequest.ProcessRequests();
            }
        }

        /// <summary>
        /// Elements are added in _crests order. An id whose prefab fails to instantiate is skipped,
        /// so allCrestElements can end up shorter than _crests.
        /// </summary>
        void OnAllCrestsLoaded()
        {
            foreach (string crestId in _crests)
            {
                HeraldryCrestElement newElement = CreateCrestElement(crestId);

                if (newElement != null)
                {
                    newElement.gameObject.transform.SetParent(listParent, false);
                    allCrestElements.Add(newElement);
                }
            }
        }

        /// <summary>
        /// The old selection is unhighlighted but selectedCrest is not reset, so selectedCrestId
        /// still reports it after clearing. Elements are handed back to the data manager's pool one
        /// at a time, starting from the front.
        /// </summary>
        void ClearCrestList()
        {
            if (selectedCrest != null)
            {
                selectedCrest.SetSelectedState(false);
            }

            while (allCrestElements.Count > 0)
            {
                HeraldryCrestElement crestElement = allCrestElements[0];
                allCrestElements.RemoveAt(0);
                dataManager.PoolGameObject(CREST_PREFAB, crestElement.gameObject);
            }

            allCrestElements.Clear();

            _crests.Clear();
        }

        /// <summary>
        /// Returns null when pooled instantiation yields nothing. Otherwise it binds the element to
        /// OnCrestSelected, so the element's clicks come back to this widget.
        /// </summary>
        public HeraldryCrestElement CreateCrestElement(string id)
        {
            HeraldryCrestElement newElement = null;

            GameObject prefab = dataManager.PooledInstantiate(CREST_PREFAB, BattleTechResourceType.UIModulePrefabs);

            if (prefab != null)
            {
                newElement = prefab.GetComponent<HeraldryCrestElement>();
                newElement.SetData(id, OnCrestSelected);
            }

            return newElement;
        }

        /// <summary>
        /// A null or empty id leaves the selection as it is but still fires the callback. An id
        /// that matches no element clears the old highlight while selectedCrest keeps pointing at
        /// that element.
        /// </summary>
        public void OnCrestSelected(string newCrestId)
        {
            if (!string.IsNullOrEmpty(newCrestId))
            {
                if (selectedCrest != null)
                {
                    selectedCrest.SetSelectedState(false);
                }

                foreach (HeraldryCrestElement crestElement in allCrestElements)
                {
                    if (crestElement.crestId == newCrestId)
                    {
                        selectedCrest = crestElement;
                        selectedCrest.SetSelectedState(true);
                        break;
                    }
                }
            }


            if (crestSelectedCB != null)
            {
                crestSelectedCB();
            }
        }

        /// <summary>
        /// Returning this widget to the pool empties its element list and the shared id list.
        /// </summary>
        public void OnPooled()
        {
            ClearCrestList();
        }
    }
}
