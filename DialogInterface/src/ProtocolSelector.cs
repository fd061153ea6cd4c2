/*
 * Presents a three-level cascading choice of brand, then model, then protocol, and reports the
 * chosen ids and protocol capabilities. Callers load each level with a Begin, Add, Done sequence
 * into the full lists m_oBrandList, m_oModelList and m_oProtocolList. The model and protocol
 * combos show only the entries matching the level above, held in m_oComboModelList and
 * m_oComboProtocolList, whose positions line up with the combo rows. Brands should be loaded and
 * selected before models mean anything, since the model filter reads the brand selection and the
 * protocol filter reads the model selection. Every user change in any combo raises
 * SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarneNix;

namespace DialogInterface
{
	public partial class ProtocolSelector : UserControl
	{
		/// <summary>
		/// One brand entry; m_nBrandId is the key that CModel.m_nBrandId points back to when models
		/// are filtered.
		/// </summary>
		class CBrand
		{
			public int m_nBrandId;
			public string m_sName = "";
			public bool m_bNetworkCam;

			public CBrand(int nBrandId, string sName, bool bNetworkCam)
			{
				m_nBrandId = nBrandId;
				m_sName = sName;
				m_bNetworkCam = bNetworkCam;
			}

		}

		/// <summary>
		/// One model entry, tied to its brand by m_nBrandId; m_nModelId is the key
		/// CProtocol.m_nModelId refers to.
		/// </summary>
		class CModel
		{
			public int m_nBrandId;
			public int m_nModelId;
			public string m_sName = "";

			public CModel(int nBrandId, int nModelId, string sName)
			{
				m_nBrandId = nBrandId;
				m_nModelId = nModelId;
				m_sName = sName;
			}

		}

		/// <summary>
		/// One protocol entry; its capability flags are copied out unchanged by
		/// GetSelectedProtocolIdEx.
		/// </summary>
		class CProtocol
		{
			public int m_nModelId;
			public int m_nProtocolId;
			public string m_sName = "";
			public bool m_bAllowAbsolute;
			public bool m_bAllowRelative;
			public bool m_bAllowUnidirAbsolute;
			public bool m_bSupportCameraReset;
			public bool m_bAsynchronous;

			public CProtocol(int nModelId, int nProtocolId, string sName,
				bool bAllowAbsolute, bool bAllowRelative, bool bAllowUnidirAbsolute, bool bSupportCameraReset, bool bAsynchronous)
			{
				m_nModelId = nModelId;
				m_nProtocolId = nProtocolId;
				m_sName = sName;
				m_bAllowAbsolute = bAllowAbsolute;
				m_bAllowRelative = bAllowRelative;
				m_bAllowUnidirAbsolute = bAllowUnidirAbsolute;
				m_bSupportCameraReset = bSupportCameraReset;
				m_bAsynchronous = bAsynchronous;
			}

		}

		/// <summary>
		/// Row i of comboBrand stands for m_oBrandList[i], because brands have no separate filtered
		/// list.
		/// </summary>
		List<CBrand> m_oBrandList = new List<CBrand>();
		List<CModel> m_oModelList = new List<CModel>();
		/// <summary>
		/// The current brand's models, sorted by name, so row i of comboModel is element i. It
		/// holds the same CModel references as m_oModelList.
		/// </summary>
		List<CModel> m_oComboModelList = new List<CModel>();
		List<CProtocol> m_oProtocolList = new List<CProtocol>();
		/// <summary>
		/// The current model's protocols, sorted by name, so row i of comboProtocol is element i.
		/// </summary>
		List<CProtocol> m_oComboProtocolList = new List<CProtocol>();

		public ProtocolSelector()
		{
			InitializeComponent();
		}


		private void ProtocolSelector_Load(object sender, EventArgs e)
		{
			EnableControls();
		}

		private void ProtocolSelector_Resize(object sender, EventArgs e)
		{
			// Only the combos stretch to the control's width; the marker panels keep their
			// designer size.
			comboBrand.Width = this.Width;
			comboModel.Width = this.Width;
			comboProtocol.Width = this.Width;
		}

		public void EnableComboBrand(bool bEnable)
		{
			comboBrand.Enabled = bEnable;
			// The control stays a tab stop while at least one of the three combos is enabled.
			this.TabStop = comboBrand.Enabled || comboModel.Enabled || comboProtocol.Enabled;
		}
		public void EnableComboModel(bool bEnable)
		{
			comboModel.Enabled = bEnable;
			this.TabStop = comboBrand.Enabled || comboModel.Enabled || comboProtocol.Enabled;
		}

		public void EnableComboProtocol(bool bEnable)
		{
			comboProtocol.Enabled = bEnable;
			this.TabStop = comboBrand.Enabled || comboModel.Enabled || comboProtocol.Enabled;
		}

		public void BeginAddBrand()
		{
			m_oBrandList.Clear();
			comboBrand.Clear();
		}

		/// <summary>
		/// Stores the brand only; the combo is not rebuilt until DoneAddBrand.
		/// </summary>
		public void AddBrand(int nBrandId, string sName, bool bNetworkCam)
		{
			m_oBrandList.Add(new CBrand(nBrandId, sName, bNetworkCam));
		}

		public void DoneAddBrand(bool bSort)
		{
			if (bSort == true)
			{
				// The list is sorted before the combo is filled, so combo rows and list positions
				// stay aligned.
				m_oBrandList.Sort(delegate (CBrand p1, CBrand p2)
				{ return p1.m_sName.CompareTo(p2.m_sName); });
			}

			int nLen = 0;
			comboBrand.Clear();
			nLen = m_oBrandList.Count;
			if (nLen < 0) return;

			for (int i = 0; i < nLen; ++i)
			{
				comboBrand.AddString(m_oBrandList[i].m_sName);
			}

			// Models are refiltered before protocols because the protocol filter reads the model
			// selection that the model refill produces.
			FillSublistModel();
			FillSublistProtocol();
		}

		public void BeginAddModel()
		{
			m_oModelList.Clear();
			comboModel.Clear();
		}

		public void AddModel(int nBrandId, int nModelId, string sName)
		{
			// Unfiltered store; FillSublistModel later picks the entries whose m_nBrandId matches
			// the selected brand.
			m_oModelList.Add(new CModel(nBrandId, nModelId, sName));
		}

		public void DoneAddModel()
		{
			FillSublistModel();
			FillSublistProtocol();
		}

		public void BeginAddProtocol()
		{
			m_oProtocolList.Clear();
			comboProtocol.Clear();
		}

		public void AddProtocol(int nModelId, int nProtocolId, string sName, bool bAllowAbsolute, bool bAllowRelative, bool bAllowUnidirAbsolute, bool bSupportCameraReset, bool bAsynchronous)
		{
			m_oProtocolList.Add(new CProtocol(nModelId, nProtocolId, sName, bAllowAbsolute, bAllowRelative, bAllowUnidirAbsolute, bSupportCameraReset, bAsynchronous));
		}

		public void DoneAddProtocol()
		{
			if (m_oProtocolList.Count < 0) return;

			// The order shown to the user still comes from the name sort in FillSublistProtocol.
			m_oProtocolList.Sort(delegate (CProtocol p1, CProtocol p2)
			{ return p1.m_nProtocolId.CompareTo(p2.m_nProtocolId); });

			FillSublistProtocol();
		}

		private void comboBrand_SelectedIndexChanged(object sender, SimpleEventArgs e)
		{
			// The ids are read before the refill, because refilling clears the combos and their
			// subsets. The ids are then looked up again in the new subsets; if one is absent, the
			// first row is chosen instead.
			int nModelId = GetSelectedModelId();
			int nProtocolId = GetSelectedProtocolId();

			FillSublistModel();
			SelectModelByIdInternal(nModelId);

			FillSublistProtocol();
			SelectProtocolByIdInternal(nProtocolId);
			
			this.OnSelectionChanged(new EventArgs());
		}

		private void comboModel_SelectedIndexChanged(object sender, SimpleEventArgs e)
		{
			// Same pattern as the brand handler, one level down: the protocol id is kept across
			// the protocol refill when the new model still offers it.
			int nProtocolId = GetSelectedProtocolId();

			FillSublistProtocol();
			SelectProtocolByIdInternal(nProtocolId);

			this.OnSelectionChanged(new EventArgs());
		}

		private void comboProtocol_SelectedIndexChanged(object sender, SimpleEventArgs e)
		{
			this.OnSelectionChanged(new EventArgs());
		}

		//! Match nBrandId.
		public bool SelectBrandById(int nBrandId)
		{
			// The scan is linear and the last matching entry wins. With no match, row 0 is
			// selected anyway and false is returned. An empty list returns false without touching
			// the combo. Previous model and protocol ids are not restored.
			bool bRet = false;
			int nLen = 0;
			int nIdx = 0;
			nLen = m_oBrandList.Count;
			if (nLen <= 0) return bRet;

			for (int i = 0; i < nLen; ++i)
			{
				if (m_oBrandList[i].m_nBrandId == nBrandId)
				{
					nIdx = i;
					bRet = true;
				}
			}
			comboBrand.SelectedIndex = nIdx;

			FillSublistModel();
			FillSublistProtocol();

			return bRet;
		}

		//! Match nModelId.
		public bool SelectModelById(int nModelId)
		{
			// The public path refills protocols itself. The internal version leaves that to the
			// brand handler, which restores the protocol afterwards.
			bool bRet = SelectModelByIdInternal(nModelId);
			FillSublistProtocol();
			return bRet;
		}

		//! Match nModelId.
		private bool SelectModelByIdInternal(int nModelId)
		{
			bool bRet = false;
			int nLen = 0;
			int nIdx = 0;
			nLen = m_oComboModelList.Count;
			// An empty subset means nothing can be selected, so the combo is set to no selection
			// rather than row 0.
			if (nLen <= 0)
			{
                comboModel.SelectedIndex = -1;
                return bRet;
            }

			for (int i = 0; i < nLen; ++i)
			{
				if (m_oComboModelList[i].m_nModelId == nModelId)
				{
					nIdx = i;
					bRet = true;
				}
			}
			comboModel.SelectedIndex = nIdx;

			return bRet;
		}

		//! Match nProtocolId.
		public bool SelectProtocolById(int nProtocolId)
		{
			// The protocol is the last level, so there is nothing below it to refill.
			return SelectProtocolByIdInternal(nProtocolId);
		}

		//! Match nProtocolId.
		public bool SelectProtocolByIdInternal(int nProtocolId)
		{
			bool bRet = false;
			int nLen = 0;
			int nIdx = 0;
			nLen = m_oComboProtocolList.Count;
			// As with models, an empty subset clears the selection. Otherwise a missing id falls
			// back to row 0 and returns false.
			if (nLen <= 0)
			{
                comboProtocol.SelectedIndex = -1;
                return bRet;
            }

			for (int i = 0; i < nLen; ++i)
			{
				if (m_oComboProtocolList[i].m_nProtocolId == nProtocolId)
				{
					nIdx = i;
					bRet = true;
				}
			}
			comboProtocol.SelectedIndex = nIdx;

			return bRet;
		}

		private int GetSelectedBrandId()
		{
			bool bDummy = false;
			return GetSelectedBrandIdEx(ref bDummy);
		}

		private int GetSelectedBrandIdEx(ref bool bNetworkCam)
		{
			int nRet = -1;
			int nSelected = comboBrand.SelectedIndex;
			int nLen = m_oBrandList.Count;
			// Any index outside the list, including -1 for no selection, yields -1 and no network
			// camera.
			if (nSelected < 0 || nSelected >= nLen)
			{
				nRet = -1;
				bNetworkCam = false;
			}
			else
			{
				nRet = m_oBrandList[nSelected].m_nBrandId;
				bNetworkCam = m_oBrandList[nSelected].m_bNetworkCam;
			}

			return nRet;
		}

		private int GetSelectedModelId()
		{
			int nRet = -1;
			int nSelected = comboModel.SelectedIndex;
			// The combo index is mapped through the filtered subset, not through m_oModelList.
			int nLen = m_oComboModelList.Count;
			if (nSelected < 0 || nSelected >= nLen)
			{
				nRet = -1;
			}
			else
			{
				nRet = m_oComboModelList[nSelected].m_nModelId;
			}
			return nRet;
		}

		private int GetSelectedProtocolId()
		{
			int nRet = -1;
			int nSelected = comboProtocol.SelectedIndex;
			int nLen = m_oComboProtocolList.Count;
			if (nSelected < 0 || nSelected >= nLen)
			{
				nRet = -1;
			}
			else
			{
				nRet = m_oComboProtocolList[nSelected].m_nProtocolId;
			}

			return nRet;
		}

		private int GetSelectedProtocolIdEx(ref bool bAllowAbsolute, ref bool bAllowRelative, ref bool bAllowUnidirAbsolute, ref bool bSupportCameraReset)
		{
			bool bDummy = false;
			// Wraps the fuller overload and discards the asynchronous flag.
			return GetSelectedProtocolIdEx(ref bAllowAbsolute, ref bAllowRelative, ref bAllowUnidirAbsolute, ref bSupportCameraReset, ref bDummy);
		}

		private int GetSelectedProtocolIdEx(ref bool bAllowAbsolute, ref bool bAllowRelative, ref bool bAllowUnidirAbsolute, ref bool bSupportCameraReset, ref bool bAsynchronous)
		{
			int nRet = -1;
			int nSelected = comboProtocol.SelectedIndex;
			int nLen = m_oComboProtocolList.Count;
			// With no protocol selected, every capability is reported false except bAsynchronous,
			// which is reported true.
			if (nSelected < 0 || nSelected >= nLen)
			{
				nRet = -1;
				bAllowAbsolute = false;
				bAllowRelative = false;
				bAllowUnidirAbsolute = false;
				bSupportCameraReset = false;
				bAsynchronous = true;
			}
			else
			{
				nRet = m_oComboProtocolList[nSelected].m_nProtocolId;
				bAllowAbsolute = m_oComboProtocolList[nSelected].m_bAllowAbsolute;
				bAllowRelative = m_oComboProtocolList[nSelected].m_bAllowRelative;
				bAllowUnidirAbsolute = m_oComboProtocolList[nSelected].m_bAllowUnidirAbsolute;
				bSupportCameraReset = m_oComboProtocolList[nSelected].m_bSupportCameraReset;
				bAsynchronous = m_oComboProtocolList[nSelected].m_bAsynchronous;
			}

			return nRet;
		}


		/// <summary>
		/// A missing brand, model or protocol comes back as -1, with capability defaults from
		/// GetSelectedProtocolIdEx.
		/// </summary>
		public void GetSelectionEx(
			ref int nBrandId, ref int nModelId, ref int nProtocolId, ref bool bNetworkCam, 
			ref bool bAllowAbsolute, ref bool bAllowRelative, ref bool bAllowUnidirAbsolute, 
			ref bool bSupportCameraReset, ref bool bAsynchronous)
		{
			nBrandId = GetSelectedBrandIdEx(ref bNetworkCam);
			nModelId = GetSelectedModelId();
			nProtocolId = GetSelectedProtocolIdEx(ref bAllowAbsolute, ref bAllowRelative, ref bAllowUnidirAbsolute, ref bSupportCameraReset, ref bAsynchronous);
		}

		private void FillSublistModel()
		{
			// Both the combo and the subset are cleared first, so every early return leaves them
			// empty. That happens when no brand is selected, no models are loaded, or none match
			// the brand.
			comboModel.Clear();
			m_oComboModelList.Clear();

			int nBrandId = GetSelectedBrandId();
			if (nBrandId < 0) return;

			int nLen = m_oModelList.Count;
			if (nLen <= 0) return;

			//  Filter.
			for (int i = 0; i < nLen; ++i)
			{
				// Example: brand 2 and models (2,10,"Z"), (3,11,"A"), (2,12,"B") give the subset
				// [12 "B", 10 "Z"], so row 0 maps to model 12.
				if (m_oModelList[i].m_nBrandId == nBrandId)
				{
					m_oComboModelList.Add(m_oModelList[i]);
				}
			}

			nLen = m_oComboModelList.Count;
			if (nLen <= 0) return;

			//  Sort Alphabetical.
			m_oComboModelList.Sort(delegate (CModel p1, CModel p2)
			{ return p1.m_sName.CompareTo(p2.m_sName); });

			//  Fill sub list.
			for (int i = 0; i < nLen; ++i)
			{
				comboModel.AddString(m_oComboModelList[i].m_sName);
			}
		}

		private void FillSublistProtocol()
		{
			comboProtocol.Clear();
			m_oComboProtocolList.Clear();

			int nBrandId = GetSelectedBrandId();
			int nModelId = GetSelectedModelId();
			// With no model selected the protocol combo stays empty. Protocols are matched by
			// model id alone.
			if (nModelId < 0) return;

			int nLen = m_oProtocolList.Count;
			if (nLen <= 0) return;

			//  Filter.
			for (int i = 0; i < nLen; ++i)
			{
				if (m_oProtocolList[i].m_nModelId == nModelId)
				{
					m_oComboProtocolList.Add(m_oProtocolList[i]);
				}
			}

			nLen = m_oComboProtocolList.Count;
			if (nLen <= 0) return;

			//  Sort Alphabetical.
			m_oComboProtocolList.Sort(delegate (CProtocol p1, CProtocol p2)
			{ return p1.m_sName.CompareTo(p2.m_sName); });

			//  Fill sub list.
			for (int i = 0; i < nLen; ++i)
			{
				comboProtocol.AddString(m_oComboProtocolList[i].m_sName);
			}
		}

		public void ShowModel(bool bShow)
		{
			comboModel.Visible = bShow;
			// Hiding or showing the model combo moves the protocol combo, so the layout is redone
			// here.
			EnableControls();
		}

		public void ShowProtocol(bool bShow)
		{
			comboProtocol.Visible = bShow;
			EnableControls();
		}

		/// <summary>
		/// The panels only mark positions. With the model hidden, the protocol combo moves up to
		/// panelPos1.Top (30, the model's slot); otherwise it sits at panelPos2.Top (60).
		/// </summary>
		private void EnableControls()
		{
			if (comboModel.Visible == true)
			{
				comboProtocol.Top = panelPos2.Top;
			}
			else
			{
				comboProtocol.Top = panelPos1.Top;
			}
		}

		private void ProtocolSelector_VisibleChanged(object sender, EventArgs e)
		{
			// Positions are reapplied whenever the control's visibility changes, so the layout
			// also holds after a show or hide.
			EnableControls();
		}

		public int GetDynamicHeight()
		{
			// Returns the bottom edge of the lowest visible combo; each later visible combo
			// overrides the earlier result. With designer sizes: brand only gives 24, model hidden
			// but protocol shown gives 30+24=54, and all three give 84.
			int nRet = comboBrand.Top + comboBrand.Height;
			if (comboModel.Visible == true)
			{
				nRet = comboModel.Top + comboModel.Height;
			}
			if (comboProtocol.Visible == true)
			{
				nRet = comboProtocol.Top + comboProtocol.Height;
			}
			return nRet;
		}

		// Event boilerplate ---------------------------

		public event EventHandler SelectionChanged;
		
		/// <summary>
		/// Raised by all three combo handlers. The null check covers an event with no subscribers.
		/// </summary>
		protected virtual void OnSelectionChanged(EventArgs e) 
		{
            if (SelectionChanged != null) SelectionChanged(this, e);
		}
	}
}
