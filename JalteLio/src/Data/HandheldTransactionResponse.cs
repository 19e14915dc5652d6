/*
 * Carries the whole server answer to a scan: icon type, message, ids, batch details, string-keyed
 * collections of input fields, buttons and tag codes, and popup messages. The collections have
 * getters only, so callers fill them in place rather than replacing them. Each getter creates its
 * collection if the field is still null, so reads never return null. AssociationDisassociation is
 * worked out from RuleType rather than stored.
 */
using System.Collections.Generic;
using System;

namespace JalteLio.Data
{
	public class HandheldTransactionResponse
	{
		private string iconType;
		private string message;
		private string response;
		private string entityId;
		private string ruleId;
		private string batchNumber;
		private string batchFieldLabel;
		private string locateTagButton;
        /// <summary>
        /// Keyed by string: setting a reused key through the indexer replaces the earlier entry,
        /// while Add with a duplicate key throws.
        /// </summary>
        private Dictionary<string, HandheldTransactionResponseEpc> handheldTransactionResponseEpcList; 
		private Dictionary<string, HandheldTransactionResponseField> handheldTransactionResponseFieldList;
		private Dictionary<string, HandheldTransactionResponseButton> handheldTransactionResponseButtonList;
		private List<string> popupMessageList;
		private string ruleType;
		private string externalEntityCode;
		private string itemTagEpcPrefix;
		private bool requestNewLocation;
		
				
		/// <summary>
		/// A new instance has null fields, so these checks always pass and the three dictionaries
		/// start empty; the popup list is left for its getter to create.
		/// </summary>
		public HandheldTransactionResponse() {
		    if (handheldTransactionResponseFieldList == null) {
               handheldTransactionResponseFieldList = new Dictionary<string, HandheldTransactionResponseField>();
            }
            
            if (handheldTransactionResponseButtonList == null) {
               handheldTransactionResponseButtonList = new Dictionary<string, HandheldTransactionResponseButton>();
            }
            
            if (handheldTransactionResponseEpcList == null) {
               handheldTransactionResponseEpcList = new Dictionary<string, HandheldTransactionResponseEpc>();
            }
        }
		
		public string IconType {
			get {return iconType;}
			set {iconType = value;}
		}

		public string Message {
			get {return message;}
			set {message = value;}
		}
						
		public string Response {
			get {return response;}
			set {response = value;}
		}
		
		public string EntityId {
			get {return entityId;}
			set {entityId = value;}
		}
		
		public string RuleId {
			get {return ruleId;}
			set {ruleId = value;}
		}
		
		public string BatchNumber {
			get {return batchNumber;}
			set {batchNumber = value;}
		}
		
		public string BatchFieldLabel {
			get {return batchFieldLabel;}
			set {batchFieldLabel = value;}
		}
	
		public string LocateTagButton {
			get {return locateTagButton;}
			set {locateTagButton = value;}
		}

		/// <summary>
		/// Every read returns the same instance, so changes made through one reference are seen by
		/// all later readers.
		/// </summary>
		public Dictionary<string, HandheldTransactionResponseField> FieldList {
            get {
                if (handheldTransactionResponseFieldList == null) {
                    handheldTransactionResponseFieldList = new Dictionary<string, HandheldTransactionResponseField>();
                }
                return handheldTransactionResponseFieldList;
            }
		}

		public Dictionary<string, HandheldTransactionResponseButton> ButtonList {
            get {
                if (handheldTransactionResponseButtonList == null) {
                    handheldTransactionResponseButtonList = new Dictionary<string, HandheldTransactionResponseButton>();
                }
                return handheldTransactionResponseButtonList;
            }
		}
		
		public Dictionary<string, HandheldTransactionResponseEpc> EpcList {
		    get {
		        if (handheldTransactionResponseEpcList == null) {
                    handheldTransactionResponseEpcList = new Dictionary<string, HandheldTransactionResponseEpc>();
                }
                return handheldTransactionResponseEpcList;
		    }
		}

		/// <summary>
		/// Created on first read, so an instance whose popups are never read holds no list; callers
		/// always get an empty list rather than null.
		/// </summary>
		public List<string> PopupMessageList {
			get {
				if (popupMessageList == null) {
					popupMessageList = new List<string>();
				}
				return popupMessageList;
			}
		}
		
		public string RuleType {
			get {return ruleType;}
			set {ruleType = value;}
		}
		
		public string ExternalEntityCode {
		    get { return externalEntityCode; }
		    set { externalEntityCode = value; }
		}
		
		public string ItemTagEpcPrefix {
			get { return itemTagEpcPrefix; }
			set { itemTagEpcPrefix = value; }
		}
		
		/// <summary>
		/// True only when RuleType is exactly "A"; the comparison is case-sensitive, and a null or
		/// any other rule type gives false. It is recomputed on each read, so setting RuleType
		/// changes it at once.
		/// </summary>
		public bool AssociationDisassociation {
			get { return "A".Equals(ruleType); }
		}
		
		public bool RequestNewLocation {
			get {return requestNewLocation;}
			set {requestNewLocation = value;}
		}
	}
}
