/*
 * Edits four ordered lists of macro rules (before and after export, for batches and for documents)
 * and an optional export connector, in a DevExpress dialog that the caller fills and reads back
 * through internal properties. Each list's Add button records a target in m_AddType and opens one
 * shared popup menu; the chosen item builds a rule, and AddRule sends it to that list after the
 * rule's own Setup succeeds. Every list keeps the rule object in its Rule cell and a 1-based
 * number in its first column. Inserts and moves rebuild the tail of a list so those numbers stay
 * in sequence. Load captures the caption format and subscribes to activation events, so the
 * caption and Activate button follow the activation state until FormClosing unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Kofax.Eclipse.Base;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using GALRANIA.Common;
using Utilities = GALRANIA.Common.Utilities;
using CB_MetaTool;

using CB_Macro.Rules.Macro;
using CB_Macro.Rules.Macro.CopyFile;
using CB_Macro.Rules.Macro.CopyFolder;
using CB_Macro.Rules.Macro.DeleteFile;
using CB_Macro.Rules.Macro.DeleteFolder;
using CB_Macro.Rules.Macro.ExecuteCommand;
using CB_Macro.Rules.Macro.ShowMessage;

namespace CB_Macro.Dialog
{
	/// <summary>
	/// The designer code builds three tabs. Batch and Document each stack two rule lists, and every
	/// list has its own Add, Duplicate, Modify, Delete, Move Up and Move Down buttons. Export holds
	/// the connector check box, the connector combo and a Setup button.
	/// </summary>
	public class SetupDialog : DevExpress.XtraEditors.XtraForm
	{
		#region Designer Variables

		/// <summary>
		/// Container that owns the bar manager, the popup menu and the tooltip controller; Dispose
		/// releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// After-batch rule list, which AddRule fills for ADD_TYPE_AFTER_BATCH. InitializeComponent
		/// appends two placeholder nodes, and the RulesAfterBatch setter clears them.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList lstMRules;
		/// <summary>
		/// Column 0 of the list; it holds the 1-based position that AppendNewMRule writes and that
		/// RuleDelete rewrites by looking it up as Columns[0].
		/// </summary>
		private DevExpress.XtraTreeList.Columns.TreeListColumn colMNumber;
		/// <summary>
		/// Check-box column bound to chkMRuleEnabled; it is the only column in the list that does
		/// not switch AllowEdit off.
		/// </summary>
		private DevExpress.XtraTreeList.Columns.TreeListColumn colMEnabled;
		/// <summary>
		/// In-place editor whose CheckedChanged handler copies the new state into the focused rule
		/// object.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkMRuleEnabled;
		/// <summary>
		/// Narrow untitled column filled from rule.Description.
		/// </summary>
		private DevExpress.XtraTreeList.Columns.TreeListColumn colMDescription;
		/// <summary>
		/// Holds the IMacroRule object itself; the edit, duplicate and move handlers and the
		/// RulesAfterBatch getter read the rules back from this cell.
		/// </summary>
		private DevExpress.XtraTreeList.Columns.TreeListColumn colMRule;
		/// <summary>
		/// Text from rule.Settings(m_IndexFieldNames), refreshed by UpdateMRule after each
		/// successful setup.
		/// </summary>
		private DevExpress.XtraTreeList.Columns.TreeListColumn colMSettings;
		/// <summary>
		/// Move Up, Modify, Move Down and Delete start disabled; lstMRules_FocusedNodeChanged
		/// enables them once a node is focused.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnMRuleMoveUp;
		private DevExpress.XtraEditors.SimpleButton btnMRuleAdd;
		private DevExpress.XtraEditors.SimpleButton btnMRuleEdit;
		private DevExpress.XtraEditors.SimpleButton btnMRuleMoveDown;
		private DevExpress.XtraEditors.SimpleButton btnMRuleDelete;
		/// <summary>
		/// Starts disabled; InitExportConnectorSettings decides its visibility and enabled state
		/// from the activation state.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnActivate;
		/// <summary>
		/// Carries DialogResult.Cancel and is the form's CancelButton, so it closes the dialog
		/// without any handler in this class.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		/// <summary>
		/// AcceptButton of the form; its click handler sets DialogResult.OK.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnOK;
		/// <summary>
		/// Owns the bar items that popupMenuAdd shows; the four dock controls are registered with
		/// it.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		/// <summary>
		/// Each leaf menu item (copy file or folder, delete file or folder, execute command, show
		/// message) creates one new rule and passes it to AddRule.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem btnRuleCopyFile;
		/// <summary>
		/// One menu shared by all four Add buttons; m_AddType decides which list receives the rule
		/// picked from it.
		/// </summary>
		private DevExpress.XtraBars.PopupMenu popupMenuAdd;
		/// <summary>
		/// AutoPopDelay of 20000 ms keeps tooltips up for twenty seconds.
		/// </summary>
		private DevExpress.Utils.ToolTipController toolTipController;
		/// <summary>
		/// Enabled only while chkExport is checked; it runs the selected connector's own setup.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnExport;
		/// <summary>
		/// Sorted combo of ConnectorInfo items loaded in the constructor; its selection supplies
		/// the Guid in the Connector getter.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit lstExport;
		/// <summary>
		/// Backs the Export property and the Connector's Enabled flag.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkExport;
		/// <summary>
		/// Stacks the before-batch list (Panel1) above the after-batch list (Panel2) on the Batch
		/// tab.
		/// </summary>
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.LabelControl lblBAfter;
		private DevExpress.XtraEditors.LabelControl lblBBefore;
		private DevExpress.XtraEditors.SimpleButton btnBRuleDelete;
		private DevExpress.XtraEditors.SimpleButton btnBRuleMoveDown;
		private DevExpress.XtraEditors.SimpleButton btnBRuleEdit;
		private DevExpress.XtraEditors.SimpleButton btnBRuleAdd;
		private DevExpress.XtraEditors.SimpleButton btnBRuleMoveUp;
		/// <summary>
		/// Before-batch rule list, which AddRule fills for ADD_TYPE_BEFORE_BATCH. Its designer
		/// placeholder nodes are cleared by the RulesBeforeBatch setter.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList lstBRules;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colBNumber;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colBEnabled;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkBRuleEnabled;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colBDescription;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colBRule;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colBSettings;
		/// <summary>
		/// Unlike the Modify, Delete and Move buttons, this one starts enabled, so its handler
		/// checks for a focused node itself.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnBRuleDuplicate;
		private DevExpress.XtraEditors.SimpleButton btnMRuleDuplicate;
		private DevExpress.XtraBars.BarButtonItem btnRuleDeleteFile;
		private DevExpress.XtraBars.BarButtonItem btnRuleExecuteCommand;
		private DevExpress.XtraBars.BarButtonItem btnRuleShowMessage;
		/// <summary>
		/// The dialog opens on the Batch page.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl tab;
		private DevExpress.XtraTab.XtraTabPage tabBatch;
		private DevExpress.XtraTab.XtraTabPage tabDocument;
		private DevExpress.XtraTab.XtraTabPage tabExport;
		private DevExpress.XtraEditors.SimpleButton btnDRuleDuplicate;
		private DevExpress.XtraEditors.SimpleButton btnDRuleDelete;
		private DevExpress.XtraEditors.SimpleButton btnDRuleMoveDown;
		private DevExpress.XtraEditors.SimpleButton btnDRuleEdit;
		private DevExpress.XtraEditors.SimpleButton btnDRuleAdd;
		private DevExpress.XtraEditors.SimpleButton btnDRuleMoveUp;
		/// <summary>
		/// After-document rule list, which AddRule fills for ADD_TYPE_AFTER_DOCUMENT.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList lstDRules;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colDNumber;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colDEnabled;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDRuleEnabled;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colDDescription;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colDRule;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colDSettings;
		private DevExpress.XtraBars.BarButtonItem btnRuleDeleteFolder;
		/// <summary>
		/// Submenu that groups the delete-file and delete-folder items.
		/// </summary>
		private DevExpress.XtraBars.BarSubItem mnuDelete;
		/// <summary>
		/// Stacks the before-document list (Panel1) above the after-document list (Panel2) on the
		/// Document tab.
		/// </summary>
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private DevExpress.XtraEditors.SimpleButton btnZRuleDuplicate;
		private DevExpress.XtraEditors.LabelControl lblDBefore;
		private DevExpress.XtraEditors.SimpleButton btnZRuleDelete;
		private DevExpress.XtraEditors.SimpleButton btnZRuleMoveDown;
		private DevExpress.XtraEditors.SimpleButton btnZRuleEdit;
		private DevExpress.XtraEditors.SimpleButton btnZRuleAdd;
		private DevExpress.XtraEditors.SimpleButton btnZRuleMoveUp;
		/// <summary>
		/// Before-document rule list, which AddRule fills for ADD_TYPE_BEFORE_DOCUMENT.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList lstZRules;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colZNumber;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colZEnabled;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkZRuleEnabled;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colZDescription;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colZRule;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colZSettings;
		private DevExpress.XtraEditors.LabelControl lblDAfter;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraEditors.SimpleButton simpleButton5;
		private DevExpress.XtraEditors.SimpleButton simpleButton6;
		private DevExpress.XtraTreeList.TreeList treeList1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
		private DevExpress.XtraEditors.SimpleButton simpleButton7;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.SimpleButton simpleButton8;
		private DevExpress.XtraEditors.SimpleButton simpleButton9;
		private DevExpress.XtraEditors.SimpleButton simpleButton10;
		private DevExpress.XtraEditors.SimpleButton simpleButton11;
		private DevExpress.XtraEditors.SimpleButton simpleButton12;
		private DevExpress.XtraTreeList.TreeList treeList2;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
		/// <summary>
		/// Submenu that groups the copy-file and copy-folder items.
		/// </summary>
		private DevExpress.XtraBars.BarSubItem mnuCopy;
		private DevExpress.XtraBars.BarButtonItem btnRuleCopyFolder;

		#endregion
		#region Variables

		/// <summary>
		/// Values for m_AddType; AddRule maps each one to exactly one of the four lists.
		/// </summary>
		private const Int32 ADD_TYPE_BEFORE_BATCH = 0;
		private const Int32 ADD_TYPE_AFTER_BATCH = 1;
		private const Int32 ADD_TYPE_BEFORE_DOCUMENT = 2;
		private const Int32 ADD_TYPE_AFTER_DOCUMENT = 3;

		/// <summary>
		/// Designer caption with {0} and {1} placeholders. It is captured in SetupDialog_Load
		/// before Text is overwritten, so later refreshes can format it again.
		/// </summary>
		private String m_CaptionFormat;

		/// <summary>
		/// Passed unchanged to the release script's Setup in btnExport_Click.
		/// </summary>
		private readonly Kofax.Eclipse.Base.IJob m_Job;
		/// <summary>
		/// Labels of the job's index fields in job order, and empty when the job has none. Every
		/// rule Setup and Settings call receives this list.
		/// </summary>
		private readonly List<String> m_IndexFieldNames;
		/// <summary>
		/// Passed unchanged to the release script's Setup in btnExport_Click.
		/// </summary>
		private readonly IDictionary<String, String> m_ReleaseData;
		/// <summary>
		/// Passed to the release script's setup and to ActivationDialog.
		/// </summary>
		private readonly Kofax.Eclipse.Base.IApplication m_LicenseData;
		/// <summary>
		/// Time the dialog was constructed; the same value goes to every rule Setup call during
		/// this session.
		/// </summary>
		private readonly DateTime m_SetupStart;

		/// <summary>
		/// Assigned only by the Connector setter. The Connector getter and btnExport_Click both
		/// dereference it, so the setter must run before either is used.
		/// </summary>
		private Connector m_Connector;

        /// <summary>
        /// While a flag is false, the matching FocusedNodeChanged handler leaves its buttons alone.
        /// The move handlers clear the flag during a rebuild and set it back in finally.
        /// </summary>
        private bool m_TrackBFocusChange = true;
		private bool m_TrackMFocusChange = true;
		private bool m_TrackZFocusChange = true;
		private bool m_TrackDFocusChange = true;

		/// <summary>
		/// Target list for the next AddRule call, written by whichever Add button opened the popup
		/// menu. Its default of 0 equals ADD_TYPE_BEFORE_BATCH.
		/// </summary>
		private int m_AddType;

		#endregion
		#region Constructor

		/// <summary>
		/// Controls are built first, so lstExport exists before its items are added. The
		/// constructor then copies the index field labels, keeps the release and license data, and
		/// stamps m_SetupStart.
		/// </summary>
		internal SetupDialog(IList<IExporter> exporters, IJob job, IDictionary<String, String> releaseData, IApplication licenseData)
		{
			InitializeComponent();

			m_Job = job;
			m_IndexFieldNames = new List<String>();
			// A null IndexFields leaves the name list empty instead of failing.
			if (job.IndexFields != null)
			{
				foreach (IIndexField field in job.IndexFields)
				{
					m_IndexFieldNames.Add(field.Label);
				}
			}
			m_ReleaseData = releaseData;
			m_LicenseData = licenseData;
			m_SetupStart = DateTime.Now;

			// Fill the list of available export connectors
			List<ConnectorInfo> connectors = Utilities.LoadConnectorInfo(ExportConnector.StringId);
			// The items are ConnectorInfo objects; the Connector setter later picks one by
			// matching its Guid, and the combo's Sorted option orders them.
			lstExport.Properties.Items.AddRange(connectors);
		}

		#endregion
		#region Clean Up Resources

		/// <summary>
		/// Releases the designer container (and with it the bar manager, popup menu and tooltip
		/// controller) before the base form disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
		#region Windows Forms Designer generated code

		/// <summary>
		/// 	Required method for Designer support - do not modify 
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupDialog));
            this.lstMRules = new DevExpress.XtraTreeList.TreeList();
            this.colMNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkMRuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMRule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnMRuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnMRuleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnMRuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnMRuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnMRuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnRuleCopyFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnRuleDeleteFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnRuleExecuteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnRuleShowMessage = new DevExpress.XtraBars.BarButtonItem();
            this.btnRuleDeleteFolder = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDelete = new DevExpress.XtraBars.BarSubItem();
            this.popupMenuAdd = new DevExpress.XtraBars.PopupMenu(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.lstExport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkExport = new DevExpress.XtraEditors.CheckEdit();
            this.lblBAfter = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnBRuleDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.lblBBefore = new DevExpress.XtraEditors.LabelControl();
            this.btnBRuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnBRuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnBRuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnBRuleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnBRuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.lstBRules = new DevExpress.XtraTreeList.TreeList();
            this.colBNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkBRuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBRule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnMRuleDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.tabBatch = new DevExpress.XtraTab.XtraTabPage();
            this.tabDocument = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnZRuleDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.lblDBefore = new DevExpress.XtraEditors.LabelControl();
            this.btnZRuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnZRuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnZRuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnZRuleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnZRuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.lstZRules = new DevExpress.XtraTreeList.TreeList();
            this.colZNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colZEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkZRuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colZRule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colZSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnDRuleDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.lblDAfter = new DevExpress.XtraEditors.LabelControl();
            this.btnDRuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnDRuleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDRuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.lstDRules = new DevExpress.XtraTreeList.TreeList();
            this.colDNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkDRuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDRule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnDRuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDRuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.tabExport = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.mnuCopy = new DevExpress.XtraBars.BarSubItem();
            this.btnRuleCopyFolder = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.lstMRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMRuleEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstBRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBRuleEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.tabBatch.SuspendLayout();
            this.tabDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstZRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZRuleEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDRuleEnabled)).BeginInit();
            this.tabExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // lstMRules
            // 
            this.lstMRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstMRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lstMRules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colMNumber,
            this.colMEnabled,
            this.colMDescription,
            this.colMRule,
            this.colMSettings});
            this.lstMRules.Location = new System.Drawing.Point(100, 5);
            this.lstMRules.Name = "lstMRules";
            this.lstMRules.BeginUnboundLoad();
            this.lstMRules.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.lstMRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.lstMRules.EndUnboundLoad();
            this.lstMRules.OptionsBehavior.AllowIncrementalSearch = true;
            this.lstMRules.OptionsMenu.EnableColumnMenu = false;
            this.lstMRules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstMRules.OptionsView.ShowFocusedFrame = false;
            this.lstMRules.OptionsView.ShowIndicator = false;
            this.lstMRules.OptionsView.ShowRoot = false;
            this.lstMRules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkMRuleEnabled});
            this.lstMRules.Size = new System.Drawing.Size(466, 183);
            this.lstMRules.TabIndex = 1;
            this.lstMRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstMRules_MouseDoubleClick);
            this.lstMRules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstMRules_FocusedNodeChanged);
            // 
            // colMNumber
            // 
            this.colMNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colMNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMNumber.Name = "colMNumber";
            this.colMNumber.OptionsColumn.AllowEdit = false;
            this.colMNumber.OptionsColumn.AllowFocus = false;
            this.colMNumber.OptionsColumn.AllowMove = false;
            this.colMNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colMNumber.OptionsColumn.AllowSize = false;
            this.colMNumber.OptionsColumn.AllowSort = false;
            this.colMNumber.OptionsColumn.FixedWidth = true;
            this.colMNumber.OptionsColumn.ReadOnly = true;
            this.colMNumber.Visible = true;
            this.colMNumber.VisibleIndex = 0;
            this.colMNumber.Width = 20;
            // 
            // colMEnabled
            // 
            this.colMEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colMEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMEnabled.Caption = "Enabled";
            this.colMEnabled.ColumnEdit = this.chkMRuleEnabled;
            this.colMEnabled.FieldName = "Enabled";
            this.colMEnabled.Name = "colMEnabled";
            this.colMEnabled.OptionsColumn.AllowMove = false;
            this.colMEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colMEnabled.OptionsColumn.AllowSort = false;
            this.colMEnabled.OptionsColumn.FixedWidth = true;
            this.colMEnabled.Visible = true;
            this.colMEnabled.VisibleIndex = 1;
            this.colMEnabled.Width = 20;
            // 
            // chkMRuleEnabled
            // 
            this.chkMRuleEnabled.AutoHeight = false;
            this.chkMRuleEnabled.Name = "chkMRuleEnabled";
            this.chkMRuleEnabled.CheckedChanged += new System.EventHandler(this.chkMRuleEnabled_CheckedChanged);
            // 
            // colMDescription
            // 
            this.colMDescription.Name = "colMDescription";
            this.colMDescription.OptionsColumn.AllowEdit = false;
            this.colMDescription.OptionsColumn.AllowFocus = false;
            this.colMDescription.OptionsColumn.AllowMove = false;
            this.colMDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colMDescription.OptionsColumn.AllowSort = false;
            this.colMDescription.OptionsColumn.FixedWidth = true;
            this.colMDescription.OptionsColumn.ReadOnly = true;
            this.colMDescription.Visible = true;
            this.colMDescription.VisibleIndex = 2;
            this.colMDescription.Width = 20;
            // 
            // colMRule
            // 
            this.colMRule.Caption = "Rule";
            this.colMRule.FieldName = "Rule";
            this.colMRule.Name = "colMRule";
            this.colMRule.OptionsColumn.AllowEdit = false;
            this.colMRule.OptionsColumn.AllowFocus = false;
            this.colMRule.OptionsColumn.AllowMove = false;
            this.colMRule.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colMRule.OptionsColumn.AllowSort = false;
            this.colMRule.OptionsColumn.ReadOnly = true;
            this.colMRule.Visible = true;
            this.colMRule.VisibleIndex = 3;
            this.colMRule.Width = 100;
            // 
            // colMSettings
            // 
            this.colMSettings.Caption = "Settings";
            this.colMSettings.FieldName = "Settings";
            this.colMSettings.MinWidth = 135;
            this.colMSettings.Name = "colMSettings";
            this.colMSettings.OptionsColumn.AllowEdit = false;
            this.colMSettings.OptionsColumn.AllowFocus = false;
            this.colMSettings.OptionsColumn.AllowMove = false;
            this.colMSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colMSettings.OptionsColumn.AllowSort = false;
            this.colMSettings.OptionsColumn.ReadOnly = true;
            this.colMSettings.Visible = true;
            this.colMSettings.VisibleIndex = 4;
            this.colMSettings.Width = 150;
            // 
            // btnMRuleMoveUp
            // 
            this.btnMRuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleMoveUp.Enabled = false;
            this.btnMRuleMoveUp.Location = new System.Drawing.Point(572, 129);
            this.btnMRuleMoveUp.Name = "btnMRuleMoveUp";
            this.btnMRuleMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleMoveUp.TabIndex = 6;
            this.btnMRuleMoveUp.Text = "Move &Up";
            this.btnMRuleMoveUp.Click += new System.EventHandler(this.btnMRuleMoveUp_Click);
            // 
            // btnMRuleAdd
            // 
            this.btnMRuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleAdd.Location = new System.Drawing.Point(572, 7);
            this.btnMRuleAdd.Name = "btnMRuleAdd";
            this.btnMRuleAdd.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleAdd.TabIndex = 2;
            this.btnMRuleAdd.Text = "&Add...";
            this.btnMRuleAdd.Click += new System.EventHandler(this.btnMRuleAdd_Click);
            // 
            // btnMRuleEdit
            // 
            this.btnMRuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleEdit.Enabled = false;
            this.btnMRuleEdit.Location = new System.Drawing.Point(572, 59);
            this.btnMRuleEdit.Name = "btnMRuleEdit";
            this.btnMRuleEdit.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleEdit.TabIndex = 4;
            this.btnMRuleEdit.Text = "&Modify...";
            this.btnMRuleEdit.Click += new System.EventHandler(this.btnMRuleEdit_Click);
            // 
            // btnMRuleMoveDown
            // 
            this.btnMRuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleMoveDown.Enabled = false;
            this.btnMRuleMoveDown.Location = new System.Drawing.Point(572, 155);
            this.btnMRuleMoveDown.Name = "btnMRuleMoveDown";
            this.btnMRuleMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleMoveDown.TabIndex = 7;
            this.btnMRuleMoveDown.Text = "Move Do&wn";
            this.btnMRuleMoveDown.Click += new System.EventHandler(this.btnMRuleMoveDown_Click);
            // 
            // btnMRuleDelete
            // 
            this.btnMRuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleDelete.Enabled = false;
            this.btnMRuleDelete.Location = new System.Drawing.Point(572, 85);
            this.btnMRuleDelete.Name = "btnMRuleDelete";
            this.btnMRuleDelete.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleDelete.TabIndex = 5;
            this.btnMRuleDelete.Text = "De&lete";
            this.btnMRuleDelete.Click += new System.EventHandler(this.btnMRuleDelete_Click);
            // 
            // btnActivate
            // 
            this.btnActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActivate.Enabled = false;
            this.btnActivate.Location = new System.Drawing.Point(277, 437);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(107, 23);
            this.btnActivate.TabIndex = 1;
            this.btnActivate.Text = "Activate...";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(582, 437);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(390, 437);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(90, 23);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "&Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(486, 437);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // barManagerForPopupMenu
            // 
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
            this.barManagerForPopupMenu.Form = this;
            this.barManagerForPopupMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnRuleCopyFile,
            this.btnRuleDeleteFile,
            this.btnRuleExecuteCommand,
            this.btnRuleShowMessage,
            this.btnRuleDeleteFolder,
            this.mnuDelete,
            this.mnuCopy,
            this.btnRuleCopyFolder});
            this.barManagerForPopupMenu.MaxItemId = 60;
            // 
            // btnRuleCopyFile
            // 
            this.btnRuleCopyFile.Caption = "File";
            this.btnRuleCopyFile.Id = 52;
            this.btnRuleCopyFile.Name = "btnRuleCopyFile";
            this.btnRuleCopyFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleCopyFile_ItemClick);
            // 
            // btnRuleDeleteFile
            // 
            this.btnRuleDeleteFile.Caption = "File";
            this.btnRuleDeleteFile.Id = 53;
            this.btnRuleDeleteFile.Name = "btnRuleDeleteFile";
            this.btnRuleDeleteFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleDeleteFile_ItemClick);
            // 
            // btnRuleExecuteCommand
            // 
            this.btnRuleExecuteCommand.Caption = "Execute command";
            this.btnRuleExecuteCommand.Id = 54;
            this.btnRuleExecuteCommand.Name = "btnRuleExecuteCommand";
            this.btnRuleExecuteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleExecuteCommand_ItemClick);
            // 
            // btnRuleShowMessage
            // 
            this.btnRuleShowMessage.Caption = "Show message";
            this.btnRuleShowMessage.Id = 55;
            this.btnRuleShowMessage.Name = "btnRuleShowMessage";
            this.btnRuleShowMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleShowMessage_ItemClick);
            // 
            // btnRuleDeleteFolder
            // 
            this.btnRuleDeleteFolder.Caption = "Folder";
            this.btnRuleDeleteFolder.Id = 56;
            this.btnRuleDeleteFolder.Name = "btnRuleDeleteFolder";
            this.btnRuleDeleteFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleDeleteFolder_ItemClick);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Caption = "Delete";
            this.mnuDelete.Id = 57;
            this.mnuDelete.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleDeleteFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleDeleteFolder)});
            this.mnuDelete.Name = "mnuDelete";
            // 
            // popupMenuAdd
            // 
            this.popupMenuAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleExecuteCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleShowMessage)});
            this.popupMenuAdd.Manager = this.barManagerForPopupMenu;
            this.popupMenuAdd.Name = "popupMenuAdd";
            // 
            // toolTipController
            // 
            this.toolTipController.AutoPopDelay = 20000;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(573, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Setup...";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lstExport
            // 
            this.lstExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstExport.Enabled = false;
            this.lstExport.Location = new System.Drawing.Point(110, 4);
            this.lstExport.Name = "lstExport";
            this.lstExport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstExport.Properties.DropDownRows = 15;
            this.lstExport.Properties.Sorted = true;
            this.lstExport.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lstExport.Size = new System.Drawing.Size(457, 20);
            this.lstExport.TabIndex = 1;
            // 
            // chkExport
            // 
            this.chkExport.Location = new System.Drawing.Point(3, 4);
            this.chkExport.Name = "chkExport";
            this.chkExport.Properties.Caption = "E&xport to:";
            this.chkExport.Size = new System.Drawing.Size(87, 19);
            this.chkExport.TabIndex = 0;
            this.chkExport.CheckedChanged += new System.EventHandler(this.chkExport_CheckedChanged);
            // 
            // lblBAfter
            // 
            this.lblBAfter.Location = new System.Drawing.Point(9, 8);
            this.lblBAfter.Name = "lblBAfter";
            this.lblBAfter.Size = new System.Drawing.Size(64, 13);
            this.lblBAfter.TabIndex = 0;
            this.lblBAfter.Text = "After &export:";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleDuplicate);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblBBefore);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleDelete);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleMoveDown);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleEdit);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleAdd);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleMoveUp);
            this.splitContainerControl1.Panel1.Controls.Add(this.lstBRules);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleDuplicate);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblBAfter);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleDelete);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleMoveDown);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleEdit);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleAdd);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleMoveUp);
            this.splitContainerControl1.Panel2.Controls.Add(this.lstMRules);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(666, 387);
            this.splitContainerControl1.SplitterPosition = 191;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnBRuleDuplicate
            // 
            this.btnBRuleDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleDuplicate.Location = new System.Drawing.Point(572, 31);
            this.btnBRuleDuplicate.Name = "btnBRuleDuplicate";
            this.btnBRuleDuplicate.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleDuplicate.TabIndex = 3;
            this.btnBRuleDuplicate.Text = "Duplicate";
            this.btnBRuleDuplicate.Click += new System.EventHandler(this.btnBRuleDuplicate_Click);
            // 
            // lblBBefore
            // 
            this.lblBBefore.Location = new System.Drawing.Point(9, 6);
            this.lblBBefore.Name = "lblBBefore";
            this.lblBBefore.Size = new System.Drawing.Size(71, 13);
            this.lblBBefore.TabIndex = 0;
            this.lblBBefore.Text = "&Before export:";
            // 
            // btnBRuleDelete
            // 
            this.btnBRuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleDelete.Enabled = false;
            this.btnBRuleDelete.Location = new System.Drawing.Point(572, 83);
            this.btnBRuleDelete.Name = "btnBRuleDelete";
            this.btnBRuleDelete.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleDelete.TabIndex = 5;
            this.btnBRuleDelete.Text = "Delete";
            this.btnBRuleDelete.Click += new System.EventHandler(this.btnBRuleDelete_Click);
            // 
            // btnBRuleMoveDown
            // 
            this.btnBRuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleMoveDown.Enabled = false;
            this.btnBRuleMoveDown.Location = new System.Drawing.Point(572, 153);
            this.btnBRuleMoveDown.Name = "btnBRuleMoveDown";
            this.btnBRuleMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleMoveDown.TabIndex = 7;
            this.btnBRuleMoveDown.Text = "Move Down";
            this.btnBRuleMoveDown.Click += new System.EventHandler(this.btnBRuleMoveDown_Click);
            // 
            // btnBRuleEdit
            // 
            this.btnBRuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleEdit.Enabled = false;
            this.btnBRuleEdit.Location = new System.Drawing.Point(572, 57);
            this.btnBRuleEdit.Name = "btnBRuleEdit";
            this.btnBRuleEdit.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleEdit.TabIndex = 4;
            this.btnBRuleEdit.Text = "Modify...";
            this.btnBRuleEdit.Click += new System.EventHandler(this.btnBRuleEdit_Click);
            // 
            // btnBRuleAdd
            // 
            this.btnBRuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleAdd.Location = new System.Drawing.Point(572, 5);
            this.btnBRuleAdd.Name = "btnBRuleAdd";
            this.btnBRuleAdd.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleAdd.TabIndex = 2;
            this.btnBRuleAdd.Text = "Add...";
            this.btnBRuleAdd.Click += new System.EventHandler(this.btnBRuleAdd_Click);
            // 
            // btnBRuleMoveUp
            // 
            this.btnBRuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleMoveUp.Enabled = false;
            this.btnBRuleMoveUp.Location = new System.Drawing.Point(572, 127);
            this.btnBRuleMoveUp.Name = "btnBRuleMoveUp";
            this.btnBRuleMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleMoveUp.TabIndex = 6;
            this.btnBRuleMoveUp.Text = "Move Up";
            this.btnBRuleMoveUp.Click += new System.EventHandler(this.btnBRuleMoveUp_Click);
            // 
            // lstBRules
            // 
            this.lstBRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstBRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lstBRules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colBNumber,
            this.colBEnabled,
            this.colBDescription,
            this.colBRule,
            this.colBSettings});
            this.lstBRules.Location = new System.Drawing.Point(100, 3);
            this.lstBRules.Name = "lstBRules";
            this.lstBRules.BeginUnboundLoad();
            this.lstBRules.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.lstBRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.lstBRules.EndUnboundLoad();
            this.lstBRules.OptionsBehavior.AllowIncrementalSearch = true;
            this.lstBRules.OptionsMenu.EnableColumnMenu = false;
            this.lstBRules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstBRules.OptionsView.ShowFocusedFrame = false;
            this.lstBRules.OptionsView.ShowIndicator = false;
            this.lstBRules.OptionsView.ShowRoot = false;
            this.lstBRules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkBRuleEnabled});
            this.lstBRules.Size = new System.Drawing.Size(466, 183);
            this.lstBRules.TabIndex = 1;
            this.lstBRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstBRules_MouseDoubleClick);
            this.lstBRules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstBRules_FocusedNodeChanged);
            // 
            // colBNumber
            // 
            this.colBNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colBNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBNumber.Name = "colBNumber";
            this.colBNumber.OptionsColumn.AllowEdit = false;
            this.colBNumber.OptionsColumn.AllowFocus = false;
            this.colBNumber.OptionsColumn.AllowMove = false;
            this.colBNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colBNumber.OptionsColumn.AllowSize = false;
            this.colBNumber.OptionsColumn.AllowSort = false;
            this.colBNumber.OptionsColumn.FixedWidth = true;
            this.colBNumber.OptionsColumn.ReadOnly = true;
            this.colBNumber.Visible = true;
            this.colBNumber.VisibleIndex = 0;
            this.colBNumber.Width = 20;
            // 
            // colBEnabled
            // 
            this.colBEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colBEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBEnabled.Caption = "Enabled";
            this.colBEnabled.ColumnEdit = this.chkBRuleEnabled;
            this.colBEnabled.FieldName = "Enabled";
            this.colBEnabled.Name = "colBEnabled";
            this.colBEnabled.OptionsColumn.AllowMove = false;
            this.colBEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colBEnabled.OptionsColumn.AllowSort = false;
            this.colBEnabled.OptionsColumn.FixedWidth = true;
            this.colBEnabled.Visible = true;
            this.colBEnabled.VisibleIndex = 1;
            this.colBEnabled.Width = 20;
            // 
            // chkBRuleEnabled
            // 
            this.chkBRuleEnabled.AutoHeight = false;
            this.chkBRuleEnabled.Name = "chkBRuleEnabled";
            this.chkBRuleEnabled.CheckedChanged += new System.EventHandler(this.chkBRuleEnabled_CheckedChanged);
            // 
            // colBDescription
            // 
            this.colBDescription.Name = "colBDescription";
            this.colBDescription.OptionsColumn.AllowEdit = false;
            this.colBDescription.OptionsColumn.AllowFocus = false;
            this.colBDescription.OptionsColumn.AllowMove = false;
            this.colBDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colBDescription.OptionsColumn.AllowSort = false;
            this.colBDescription.OptionsColumn.FixedWidth = true;
            this.colBDescription.OptionsColumn.ReadOnly = true;
            this.colBDescription.Visible = true;
            this.colBDescription.VisibleIndex = 2;
            this.colBDescription.Width = 20;
            // 
            // colBRule
            // 
            this.colBRule.Caption = "Rule";
            this.colBRule.FieldName = "Rule";
            this.colBRule.Name = "colBRule";
            this.colBRule.OptionsColumn.AllowEdit = false;
            this.colBRule.OptionsColumn.AllowFocus = false;
            this.colBRule.OptionsColumn.AllowMove = false;
            this.colBRule.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colBRule.OptionsColumn.AllowSort = false;
            this.colBRule.OptionsColumn.ReadOnly = true;
            this.colBRule.Visible = true;
            this.colBRule.VisibleIndex = 3;
            this.colBRule.Width = 100;
            // 
            // colBSettings
            // 
            this.colBSettings.Caption = "Settings";
            this.colBSettings.FieldName = "Settings";
            this.colBSettings.MinWidth = 135;
            this.colBSettings.Name = "colBSettings";
            this.colBSettings.OptionsColumn.AllowEdit = false;
            this.colBSettings.OptionsColumn.AllowFocus = false;
            this.colBSettings.OptionsColumn.AllowMove = false;
            this.colBSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colBSettings.OptionsColumn.AllowSort = false;
            this.colBSettings.OptionsColumn.ReadOnly = true;
            this.colBSettings.Visible = true;
            this.colBSettings.VisibleIndex = 4;
            this.colBSettings.Width = 150;
            // 
            // btnMRuleDuplicate
            // 
            this.btnMRuleDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleDuplicate.Location = new System.Drawing.Point(572, 33);
            this.btnMRuleDuplicate.Name = "btnMRuleDuplicate";
            this.btnMRuleDuplicate.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleDuplicate.TabIndex = 3;
            this.btnMRuleDuplicate.Text = "Dupli&cate";
            this.btnMRuleDuplicate.Click += new System.EventHandler(this.btnMRuleDuplicate_Click);
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Location = new System.Drawing.Point(6, 6);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.tabBatch;
            this.tab.Size = new System.Drawing.Size(675, 419);
            this.tab.TabIndex = 0;
            this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBatch,
            this.tabDocument,
            this.tabExport});
            // 
            // tabBatch
            // 
            this.tabBatch.Controls.Add(this.splitContainerControl1);
            this.tabBatch.Name = "tabBatch";
            this.tabBatch.Size = new System.Drawing.Size(666, 388);
            this.tabBatch.Text = "Batch";
            // 
            // tabDocument
            // 
            this.tabDocument.Controls.Add(this.splitContainerControl2);
            this.tabDocument.Name = "tabDocument";
            this.tabDocument.Size = new System.Drawing.Size(666, 388);
            this.tabDocument.Text = "Document";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleDuplicate);
            this.splitContainerControl2.Panel1.Controls.Add(this.lblDBefore);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleDelete);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleMoveDown);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleEdit);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleAdd);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleMoveUp);
            this.splitContainerControl2.Panel1.Controls.Add(this.lstZRules);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleDuplicate);
            this.splitContainerControl2.Panel2.Controls.Add(this.lblDAfter);
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleDelete);
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleAdd);
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleMoveDown);
            this.splitContainerControl2.Panel2.Controls.Add(this.lstDRules);
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleEdit);
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleMoveUp);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(666, 387);
            this.splitContainerControl2.SplitterPosition = 191;
            this.splitContainerControl2.TabIndex = 5;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // btnZRuleDuplicate
            // 
            this.btnZRuleDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleDuplicate.Location = new System.Drawing.Point(572, 31);
            this.btnZRuleDuplicate.Name = "btnZRuleDuplicate";
            this.btnZRuleDuplicate.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleDuplicate.TabIndex = 3;
            this.btnZRuleDuplicate.Text = "Duplicate";
            this.btnZRuleDuplicate.Click += new System.EventHandler(this.btnZRuleDuplicate_Click);
            // 
            // lblDBefore
            // 
            this.lblDBefore.Location = new System.Drawing.Point(9, 6);
            this.lblDBefore.Name = "lblDBefore";
            this.lblDBefore.Size = new System.Drawing.Size(71, 13);
            this.lblDBefore.TabIndex = 0;
            this.lblDBefore.Text = "&Before export:";
            // 
            // btnZRuleDelete
            // 
            this.btnZRuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleDelete.Enabled = false;
            this.btnZRuleDelete.Location = new System.Drawing.Point(572, 83);
            this.btnZRuleDelete.Name = "btnZRuleDelete";
            this.btnZRuleDelete.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleDelete.TabIndex = 5;
            this.btnZRuleDelete.Text = "Delete";
            this.btnZRuleDelete.Click += new System.EventHandler(this.btnZRuleDelete_Click);
            // 
            // btnZRuleMoveDown
            // 
            this.btnZRuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleMoveDown.Enabled = false;
            this.btnZRuleMoveDown.Location = new System.Drawing.Point(572, 153);
            this.btnZRuleMoveDown.Name = "btnZRuleMoveDown";
            this.btnZRuleMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleMoveDown.TabIndex = 7;
            this.btnZRuleMoveDown.Text = "Move Down";
            this.btnZRuleMoveDown.Click += new System.EventHandler(this.btnZRuleMoveDown_Click);
            // 
            // btnZRuleEdit
            // 
            this.btnZRuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleEdit.Enabled = false;
            this.btnZRuleEdit.Location = new System.Drawing.Point(572, 57);
            this.btnZRuleEdit.Name = "btnZRuleEdit";
            this.btnZRuleEdit.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleEdit.TabIndex = 4;
            this.btnZRuleEdit.Text = "Modify...";
            this.btnZRuleEdit.Click += new System.EventHandler(this.btnZRuleEdit_Click);
            // 
            // btnZRuleAdd
            // 
            this.btnZRuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleAdd.Location = new System.Drawing.Point(572, 5);
            this.btnZRuleAdd.Name = "btnZRuleAdd";
            this.btnZRuleAdd.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleAdd.TabIndex = 2;
            this.btnZRuleAdd.Text = "Add...";
            this.btnZRuleAdd.Click += new System.EventHandler(this.btnZRuleAdd_Click);
            // 
            // btnZRuleMoveUp
            // 
            this.btnZRuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleMoveUp.Enabled = false;
            this.btnZRuleMoveUp.Location = new System.Drawing.Point(572, 127);
            this.btnZRuleMoveUp.Name = "btnZRuleMoveUp";
            this.btnZRuleMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleMoveUp.TabIndex = 6;
            this.btnZRuleMoveUp.Text = "Move Up";
            this.btnZRuleMoveUp.Click += new System.EventHandler(this.btnZRuleMoveUp_Click);
            // 
            // lstZRules
            // 
            this.lstZRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstZRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lstZRules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colZNumber,
            this.colZEnabled,
            this.colZDescription,
            this.colZRule,
            this.colZSettings});
            this.lstZRules.Location = new System.Drawing.Point(100, 3);
            this.lstZRules.Name = "lstZRules";
            this.lstZRules.BeginUnboundLoad();
            this.lstZRules.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.lstZRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.lstZRules.EndUnboundLoad();
            this.lstZRules.OptionsBehavior.AllowIncrementalSearch = true;
            this.lstZRules.OptionsMenu.EnableColumnMenu = false;
            this.lstZRules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstZRules.OptionsView.ShowFocusedFrame = false;
            this.lstZRules.OptionsView.ShowIndicator = false;
            this.lstZRules.OptionsView.ShowRoot = false;
            this.lstZRules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkZRuleEnabled});
            this.lstZRules.Size = new System.Drawing.Size(466, 183);
            this.lstZRules.TabIndex = 1;
            this.lstZRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstZRules_MouseDoubleClick);
            this.lstZRules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstZRules_FocusedNodeChanged);
            // 
            // colZNumber
            // 
            this.colZNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colZNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZNumber.Name = "colZNumber";
            this.colZNumber.OptionsColumn.AllowEdit = false;
            this.colZNumber.OptionsColumn.AllowFocus = false;
            this.colZNumber.OptionsColumn.AllowMove = false;
            this.colZNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colZNumber.OptionsColumn.AllowSize = false;
            this.colZNumber.OptionsColumn.AllowSort = false;
            this.colZNumber.OptionsColumn.FixedWidth = true;
            this.colZNumber.OptionsColumn.ReadOnly = true;
            this.colZNumber.Visible = true;
            this.colZNumber.VisibleIndex = 0;
            this.colZNumber.Width = 20;
            // 
            // colZEnabled
            // 
            this.colZEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colZEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZEnabled.Caption = "Enabled";
            this.colZEnabled.ColumnEdit = this.chkZRuleEnabled;
            this.colZEnabled.FieldName = "Enabled";
            this.colZEnabled.Name = "colZEnabled";
            this.colZEnabled.OptionsColumn.AllowMove = false;
            this.colZEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colZEnabled.OptionsColumn.AllowSort = false;
            this.colZEnabled.OptionsColumn.FixedWidth = true;
            this.colZEnabled.Visible = true;
            this.colZEnabled.VisibleIndex = 1;
            this.colZEnabled.Width = 20;
            // 
            // chkZRuleEnabled
            // 
            this.chkZRuleEnabled.AutoHeight = false;
            this.chkZRuleEnabled.Name = "chkZRuleEnabled";
            this.chkZRuleEnabled.CheckedChanged += new System.EventHandler(this.chkZRuleEnabled_CheckedChanged);
            // 
            // colZDescription
            // 
            this.colZDescription.Name = "colZDescription";
            this.colZDescription.OptionsColumn.AllowEdit = false;
            this.colZDescription.OptionsColumn.AllowFocus = false;
            this.colZDescription.OptionsColumn.AllowMove = false;
            this.colZDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colZDescription.OptionsColumn.AllowSort = false;
            this.colZDescription.OptionsColumn.FixedWidth = true;
            this.colZDescription.OptionsColumn.ReadOnly = true;
            this.colZDescription.Visible = true;
            this.colZDescription.VisibleIndex = 2;
            this.colZDescription.Width = 20;
            // 
            // colZRule
            // 
            this.colZRule.Caption = "Rule";
            this.colZRule.FieldName = "Rule";
            this.colZRule.Name = "colZRule";
            this.colZRule.OptionsColumn.AllowEdit = false;
            this.colZRule.OptionsColumn.AllowFocus = false;
            this.colZRule.OptionsColumn.AllowMove = false;
            this.colZRule.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colZRule.OptionsColumn.AllowSort = false;
            this.colZRule.OptionsColumn.ReadOnly = true;
            this.colZRule.Visible = true;
            this.colZRule.VisibleIndex = 3;
            this.colZRule.Width = 100;
            // 
            // colZSettings
            // 
            this.colZSettings.Caption = "Settings";
            this.colZSettings.FieldName = "Settings";
            this.colZSettings.MinWidth = 135;
            this.colZSettings.Name = "colZSettings";
            this.colZSettings.OptionsColumn.AllowEdit = false;
            this.colZSettings.OptionsColumn.AllowFocus = false;
            this.colZSettings.OptionsColumn.AllowMove = false;
            this.colZSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colZSettings.OptionsColumn.AllowSort = false;
            this.colZSettings.OptionsColumn.ReadOnly = true;
            this.colZSettings.Visible = true;
            this.colZSettings.VisibleIndex = 4;
            this.colZSettings.Width = 150;
            // 
            // btnDRuleDuplicate
            // 
            this.btnDRuleDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleDuplicate.Location = new System.Drawing.Point(572, 33);
            this.btnDRuleDuplicate.Name = "btnDRuleDuplicate";
            this.btnDRuleDuplicate.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleDuplicate.TabIndex = 3;
            this.btnDRuleDuplicate.Text = "Duplicate";
            this.btnDRuleDuplicate.Click += new System.EventHandler(this.btnDRuleDuplicate_Click);
            // 
            // lblDAfter
            // 
            this.lblDAfter.Location = new System.Drawing.Point(9, 8);
            this.lblDAfter.Name = "lblDAfter";
            this.lblDAfter.Size = new System.Drawing.Size(64, 13);
            this.lblDAfter.TabIndex = 0;
            this.lblDAfter.Text = "After &export:";
            // 
            // btnDRuleDelete
            // 
            this.btnDRuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleDelete.Enabled = false;
            this.btnDRuleDelete.Location = new System.Drawing.Point(572, 85);
            this.btnDRuleDelete.Name = "btnDRuleDelete";
            this.btnDRuleDelete.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleDelete.TabIndex = 5;
            this.btnDRuleDelete.Text = "Delete";
            this.btnDRuleDelete.Click += new System.EventHandler(this.btnDRuleDelete_Click);
            // 
            // btnDRuleAdd
            // 
            this.btnDRuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleAdd.Location = new System.Drawing.Point(572, 7);
            this.btnDRuleAdd.Name = "btnDRuleAdd";
            this.btnDRuleAdd.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleAdd.TabIndex = 2;
            this.btnDRuleAdd.Text = "Add...";
            this.btnDRuleAdd.Click += new System.EventHandler(this.btnDRuleAdd_Click);
            // 
            // btnDRuleMoveDown
            // 
            this.btnDRuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleMoveDown.Enabled = false;
            this.btnDRuleMoveDown.Location = new System.Drawing.Point(572, 155);
            this.btnDRuleMoveDown.Name = "btnDRuleMoveDown";
            this.btnDRuleMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleMoveDown.TabIndex = 7;
            this.btnDRuleMoveDown.Text = "Move Down";
            this.btnDRuleMoveDown.Click += new System.EventHandler(this.btnDRuleMoveDown_Click);
            // 
            // lstDRules
            // 
            this.lstDRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lstDRules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colDNumber,
            this.colDEnabled,
            this.colDDescription,
            this.colDRule,
            this.colDSettings});
            this.lstDRules.Location = new System.Drawing.Point(100, 5);
            this.lstDRules.Name = "lstDRules";
            this.lstDRules.BeginUnboundLoad();
            this.lstDRules.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.lstDRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.lstDRules.EndUnboundLoad();
            this.lstDRules.OptionsBehavior.AllowIncrementalSearch = true;
            this.lstDRules.OptionsMenu.EnableColumnMenu = false;
            this.lstDRules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstDRules.OptionsView.ShowFocusedFrame = false;
            this.lstDRules.OptionsView.ShowIndicator = false;
            this.lstDRules.OptionsView.ShowRoot = false;
            this.lstDRules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkDRuleEnabled});
            this.lstDRules.Size = new System.Drawing.Size(466, 183);
            this.lstDRules.TabIndex = 1;
            this.lstDRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstDRules_MouseDoubleClick);
            this.lstDRules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstDRules_FocusedNodeChanged);
            // 
            // colDNumber
            // 
            this.colDNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colDNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDNumber.Name = "colDNumber";
            this.colDNumber.OptionsColumn.AllowEdit = false;
            this.colDNumber.OptionsColumn.AllowFocus = false;
            this.colDNumber.OptionsColumn.AllowMove = false;
            this.colDNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDNumber.OptionsColumn.AllowSize = false;
            this.colDNumber.OptionsColumn.AllowSort = false;
            this.colDNumber.OptionsColumn.FixedWidth = true;
            this.colDNumber.OptionsColumn.ReadOnly = true;
            this.colDNumber.Visible = true;
            this.colDNumber.VisibleIndex = 0;
            this.colDNumber.Width = 20;
            // 
            // colDEnabled
            // 
            this.colDEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colDEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDEnabled.Caption = "Enabled";
            this.colDEnabled.ColumnEdit = this.chkDRuleEnabled;
            this.colDEnabled.FieldName = "Enabled";
            this.colDEnabled.Name = "colDEnabled";
            this.colDEnabled.OptionsColumn.AllowMove = false;
            this.colDEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDEnabled.OptionsColumn.AllowSort = false;
            this.colDEnabled.OptionsColumn.FixedWidth = true;
            this.colDEnabled.Visible = true;
            this.colDEnabled.VisibleIndex = 1;
            this.colDEnabled.Width = 20;
            // 
            // chkDRuleEnabled
            // 
            this.chkDRuleEnabled.AutoHeight = false;
            this.chkDRuleEnabled.Name = "chkDRuleEnabled";
            this.chkDRuleEnabled.CheckedChanged += new System.EventHandler(this.chkDRuleEnabled_CheckedChanged);
            // 
            // colDDescription
            // 
            this.colDDescription.Name = "colDDescription";
            this.colDDescription.OptionsColumn.AllowEdit = false;
            this.colDDescription.OptionsColumn.AllowFocus = false;
            this.colDDescription.OptionsColumn.AllowMove = false;
            this.colDDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDDescription.OptionsColumn.AllowSort = false;
            this.colDDescription.OptionsColumn.FixedWidth = true;
            this.colDDescription.OptionsColumn.ReadOnly = true;
            this.colDDescription.Visible = true;
            this.colDDescription.VisibleIndex = 2;
            this.colDDescription.Width = 20;
            // 
            // colDRule
            // 
            this.colDRule.Caption = "Rule";
            this.colDRule.FieldName = "Rule";
            this.colDRule.Name = "colDRule";
            this.colDRule.OptionsColumn.AllowEdit = false;
            this.colDRule.OptionsColumn.AllowFocus = false;
            this.colDRule.OptionsColumn.AllowMove = false;
            this.colDRule.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDRule.OptionsColumn.AllowSort = false;
            this.colDRule.OptionsColumn.ReadOnly = true;
            this.colDRule.Visible = true;
            this.colDRule.VisibleIndex = 3;
            this.colDRule.Width = 100;
            // 
            // colDSettings
            // 
            this.colDSettings.Caption = "Settings";
            this.colDSettings.FieldName = "Settings";
            this.colDSettings.MinWidth = 135;
            this.colDSettings.Name = "colDSettings";
            this.colDSettings.OptionsColumn.AllowEdit = false;
            this.colDSettings.OptionsColumn.AllowFocus = false;
            this.colDSettings.OptionsColumn.AllowMove = false;
            this.colDSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDSettings.OptionsColumn.AllowSort = false;
            this.colDSettings.OptionsColumn.ReadOnly = true;
            this.colDSettings.Visible = true;
            this.colDSettings.VisibleIndex = 4;
            this.colDSettings.Width = 150;
            // 
            // btnDRuleEdit
            // 
            this.btnDRuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleEdit.Enabled = false;
            this.btnDRuleEdit.Location = new System.Drawing.Point(572, 59);
            this.btnDRuleEdit.Name = "btnDRuleEdit";
            this.btnDRuleEdit.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleEdit.TabIndex = 4;
            this.btnDRuleEdit.Text = "Modify...";
            this.btnDRuleEdit.Click += new System.EventHandler(this.btnDRuleEdit_Click);
            // 
            // btnDRuleMoveUp
            // 
            this.btnDRuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleMoveUp.Enabled = false;
            this.btnDRuleMoveUp.Location = new System.Drawing.Point(572, 129);
            this.btnDRuleMoveUp.Name = "btnDRuleMoveUp";
            this.btnDRuleMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleMoveUp.TabIndex = 6;
            this.btnDRuleMoveUp.Text = "Move Up";
            this.btnDRuleMoveUp.Click += new System.EventHandler(this.btnDRuleMoveUp_Click);
            // 
            // tabExport
            // 
            this.tabExport.Controls.Add(this.chkExport);
            this.tabExport.Controls.Add(this.lstExport);
            this.tabExport.Controls.Add(this.btnExport);
            this.tabExport.Name = "tabExport";
            this.tabExport.Size = new System.Drawing.Size(666, 388);
            this.tabExport.Text = "Export";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(206, 31);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 23);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "Duplicate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "&Before export:";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Enabled = false;
            this.simpleButton2.Location = new System.Drawing.Point(206, 83);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(90, 23);
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Text = "Delete";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Enabled = false;
            this.simpleButton3.Location = new System.Drawing.Point(206, 153);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(90, 23);
            this.simpleButton3.TabIndex = 7;
            this.simpleButton3.Text = "Move Down";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Enabled = false;
            this.simpleButton4.Location = new System.Drawing.Point(206, 57);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(90, 23);
            this.simpleButton4.TabIndex = 4;
            this.simpleButton4.Text = "Modify...";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton5.Location = new System.Drawing.Point(206, 5);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(90, 23);
            this.simpleButton5.TabIndex = 2;
            this.simpleButton5.Text = "Add...";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton6.Enabled = false;
            this.simpleButton6.Location = new System.Drawing.Point(206, 127);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(90, 23);
            this.simpleButton6.TabIndex = 6;
            this.simpleButton6.Text = "Move Up";
            // 
            // treeList1
            // 
            this.treeList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5});
            this.treeList1.Location = new System.Drawing.Point(100, 3);
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.treeList1.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.treeList1.EndUnboundLoad();
            this.treeList1.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsView.ShowFocusedFrame = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowRoot = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.treeList1.Size = new System.Drawing.Size(100, 183);
            this.treeList1.TabIndex = 1;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowFocus = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSize = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.FixedWidth = true;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 20;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn2.Caption = "Enabled";
            this.treeListColumn2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.treeListColumn2.FieldName = "Enabled";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMove = false;
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.OptionsColumn.AllowSort = false;
            this.treeListColumn2.OptionsColumn.FixedWidth = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 20;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowEdit = false;
            this.treeListColumn3.OptionsColumn.AllowFocus = false;
            this.treeListColumn3.OptionsColumn.AllowMove = false;
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.OptionsColumn.AllowSort = false;
            this.treeListColumn3.OptionsColumn.FixedWidth = true;
            this.treeListColumn3.OptionsColumn.ReadOnly = true;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 20;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Rule";
            this.treeListColumn4.FieldName = "Rule";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowEdit = false;
            this.treeListColumn4.OptionsColumn.AllowFocus = false;
            this.treeListColumn4.OptionsColumn.AllowMove = false;
            this.treeListColumn4.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn4.OptionsColumn.AllowSort = false;
            this.treeListColumn4.OptionsColumn.ReadOnly = true;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 3;
            this.treeListColumn4.Width = 100;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Settings";
            this.treeListColumn5.FieldName = "Settings";
            this.treeListColumn5.MinWidth = 135;
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            this.treeListColumn5.OptionsColumn.AllowFocus = false;
            this.treeListColumn5.OptionsColumn.AllowMove = false;
            this.treeListColumn5.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn5.OptionsColumn.AllowSort = false;
            this.treeListColumn5.OptionsColumn.ReadOnly = true;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 4;
            this.treeListColumn5.Width = 150;
            // 
            // simpleButton7
            // 
            this.simpleButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton7.Location = new System.Drawing.Point(206, 33);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(90, 23);
            this.simpleButton7.TabIndex = 3;
            this.simpleButton7.Text = "Dupli&cate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "After &export:";
            // 
            // simpleButton8
            // 
            this.simpleButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton8.Enabled = false;
            this.simpleButton8.Location = new System.Drawing.Point(206, 85);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(90, 23);
            this.simpleButton8.TabIndex = 5;
            this.simpleButton8.Text = "De&lete";
            // 
            // simpleButton9
            // 
            this.simpleButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton9.Enabled = false;
            this.simpleButton9.Location = new System.Drawing.Point(206, 155);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(90, 23);
            this.simpleButton9.TabIndex = 7;
            this.simpleButton9.Text = "Move Do&wn";
            // 
            // simpleButton10
            // 
            this.simpleButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton10.Enabled = false;
            this.simpleButton10.Location = new System.Drawing.Point(206, 59);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new System.Drawing.Size(90, 23);
            this.simpleButton10.TabIndex = 4;
            this.simpleButton10.Text = "&Modify...";
            // 
            // simpleButton11
            // 
            this.simpleButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton11.Location = new System.Drawing.Point(206, 7);
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Size = new System.Drawing.Size(90, 23);
            this.simpleButton11.TabIndex = 2;
            this.simpleButton11.Text = "&Add...";
            // 
            // simpleButton12
            // 
            this.simpleButton12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton12.Enabled = false;
            this.simpleButton12.Location = new System.Drawing.Point(206, 129);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(90, 23);
            this.simpleButton12.TabIndex = 6;
            this.simpleButton12.Text = "Move &Up";
            // 
            // treeList2
            // 
            this.treeList2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn6,
            this.treeListColumn7,
            this.treeListColumn8,
            this.treeListColumn9,
            this.treeListColumn10});
            this.treeList2.Location = new System.Drawing.Point(100, 5);
            this.treeList2.Name = "treeList2";
            this.treeList2.BeginUnboundLoad();
            this.treeList2.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.treeList2.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.treeList2.EndUnboundLoad();
            this.treeList2.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeList2.OptionsMenu.EnableColumnMenu = false;
            this.treeList2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList2.OptionsView.ShowFocusedFrame = false;
            this.treeList2.OptionsView.ShowIndicator = false;
            this.treeList2.OptionsView.ShowRoot = false;
            this.treeList2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.treeList2.Size = new System.Drawing.Size(100, 183);
            this.treeList2.TabIndex = 1;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowEdit = false;
            this.treeListColumn6.OptionsColumn.AllowFocus = false;
            this.treeListColumn6.OptionsColumn.AllowMove = false;
            this.treeListColumn6.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn6.OptionsColumn.AllowSize = false;
            this.treeListColumn6.OptionsColumn.AllowSort = false;
            this.treeListColumn6.OptionsColumn.FixedWidth = true;
            this.treeListColumn6.OptionsColumn.ReadOnly = true;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 0;
            this.treeListColumn6.Width = 20;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn7.Caption = "Enabled";
            this.treeListColumn7.ColumnEdit = this.repositoryItemCheckEdit2;
            this.treeListColumn7.FieldName = "Enabled";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.AllowMove = false;
            this.treeListColumn7.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn7.OptionsColumn.AllowSort = false;
            this.treeListColumn7.OptionsColumn.FixedWidth = true;
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 1;
            this.treeListColumn7.Width = 20;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.OptionsColumn.AllowEdit = false;
            this.treeListColumn8.OptionsColumn.AllowFocus = false;
            this.treeListColumn8.OptionsColumn.AllowMove = false;
            this.treeListColumn8.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn8.OptionsColumn.AllowSort = false;
            this.treeListColumn8.OptionsColumn.FixedWidth = true;
            this.treeListColumn8.OptionsColumn.ReadOnly = true;
            this.treeListColumn8.Visible = true;
            this.treeListColumn8.VisibleIndex = 2;
            this.treeListColumn8.Width = 20;
            // 
            // treeListColumn9
            // 
            this.treeListColumn9.Caption = "Rule";
            this.treeListColumn9.FieldName = "Rule";
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.OptionsColumn.AllowEdit = false;
            this.treeListColumn9.OptionsColumn.AllowFocus = false;
            this.treeListColumn9.OptionsColumn.AllowMove = false;
            this.treeListColumn9.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn9.OptionsColumn.AllowSort = false;
            this.treeListColumn9.OptionsColumn.ReadOnly = true;
            this.treeListColumn9.Visible = true;
            this.treeListColumn9.VisibleIndex = 3;
            this.treeListColumn9.Width = 100;
            // 
            // treeListColumn10
            // 
            this.treeListColumn10.Caption = "Settings";
            this.treeListColumn10.FieldName = "Settings";
            this.treeListColumn10.MinWidth = 135;
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.OptionsColumn.AllowEdit = false;
            this.treeListColumn10.OptionsColumn.AllowFocus = false;
            this.treeListColumn10.OptionsColumn.AllowMove = false;
            this.treeListColumn10.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn10.OptionsColumn.AllowSort = false;
            this.treeListColumn10.OptionsColumn.ReadOnly = true;
            this.treeListColumn10.Visible = true;
            this.treeListColumn10.VisibleIndex = 4;
            this.treeListColumn10.Width = 150;
            // 
            // mnuCopy
            // 
            this.mnuCopy.Caption = "Copy";
            this.mnuCopy.Id = 58;
            this.mnuCopy.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleCopyFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleCopyFolder)});
            this.mnuCopy.Name = "mnuCopy";
            // 
            // btnRuleCopyFolder
            // 
            this.btnRuleCopyFolder.Caption = "Folder";
            this.btnRuleCopyFolder.Id = 59;
            this.btnRuleCopyFolder.Name = "btnRuleCopyFolder";
            this.btnRuleCopyFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleCopyFolder_ItemClick);
            // 
            // SetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 472);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Macro - {0} - Setup{1}";
            this.Load += new System.EventHandler(this.SetupDialog_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.lstMRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMRuleEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstBRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBRuleEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.tabBatch.ResumeLayout(false);
            this.tabDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstZRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZRuleEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDRuleEnabled)).EndInit();
            this.tabExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        // Dialog Commands
        #region private void SetupDialog_Load(object sender, EventArgs e)
        private void SetupDialog_Load(object sender, EventArgs e)
        {
            // Must run before the first InitExportConnectorSettings call, which overwrites Text
            // with the formatted caption; later calls reuse this copy.
            m_CaptionFormat = this.Text;

            // Activation
            ExportConnectorSettings.Activated += this.OnActivated;
            // Handling both events lets the caption and the Activate button change while the
            // dialog is open; FormClosing removes the handlers again.
            ExportConnectorSettings.Expired += this.OnExpired;
            // Sets the initial caption and the initial Activate button state.
            InitExportConnectorSettings();
        }
        #endregion 

        #region private void SetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        /// <summary>
        /// Detaches the handlers attached in Load, so the static events no longer call into this
        /// form once it is closing.
        /// </summary>
        private void SetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Activation
            ExportConnectorSettings.Activated -= this.OnActivated;
            ExportConnectorSettings.Expired -= this.OnExpired;
        }
        #endregion 
        #region private void OnActivated(object sender, EventArgs e)
        /// <summary>
        /// Event handler for activated event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs">EventArgs</see> instance containing the event data.</param>
        private void OnActivated(object sender, EventArgs e)
        {
            // Recomputes the caption and the Activate button after an activation.
            InitExportConnectorSettings();
        }
        #endregion
        #region private void OnExpired(object sender, EventArgs e)
        /// <summary>
        /// Event handler for expired event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs">EventArgs</see> instance containing the event data.</param>
        private void OnExpired(object sender, EventArgs e)
        {
            // Recomputes the caption and the Activate button after an expiry.
            InitExportConnectorSettings();
        }
        #endregion
        #region private void InitExportConnectorSettings()
        /// <summary>
        /// Inits the export connector settings.
        /// </summary>
        private void InitExportConnectorSettings()
        {
            // Toggle the Activate button and optional trail message
            btnActivate.Visible = !ExportConnectorSettings.Instance.IsActivated || ExportConnectorSettings.Instance.IsExpiring;
            // The button is shown when not activated or when expiring, and enabled only if
            // ExpressActivated also holds, so a hidden button is never enabled. The caption then
            // fills {0} with the assembly version and {1} with " - Trial mode" (plus " (Expired)"
            // if expired) when expiring, an empty string when activated and not expiring, and " -
            // Demonstration mode" otherwise. For example, an expiring, expired state yields "Macro
            // - version - Setup - Trial mode (Expired)".
            btnActivate.Enabled = ExportConnectorSettings.Instance.ExpressActivated && btnActivate.Visible;

            // Set the caption
            Text = String.Format(m_CaptionFormat, Utilities.GetAssemblyVersion(this.GetType()),
                                 ExportConnectorSettings.Instance.IsExpiring
                                     ? " - Trial mode" + (ExportConnectorSettings.Instance.IsExpired ? " (Expired)" : "")
                                     : ExportConnectorSettings.Instance.IsActivated
                                           ? ""
                                           : " - Demonstration mode"
                                );
        }
        #endregion 

        #region Before Batch Rules

        #region private void lstBRules_MouseDoubleClick(object sender, MouseEventArgs e)
        /// <summary>
        /// A double-click reuses the Modify button's handler, and that handler does nothing when no
        /// node is focused.
        /// </summary>
        private void lstBRules_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Perform an edit
            btnBRuleEdit.PerformClick();
        }
        #endregion

        #region private void lstBRules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        /// <summary>
        /// Enables Duplicate, Modify and Delete for any focused node, Move Up only when a previous
        /// sibling exists, and Move Down only when a next sibling exists. It does nothing while
        /// m_TrackBFocusChange is false.
        /// </summary>
        private void lstBRules_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Update buttons
            if (m_TrackBFocusChange)
            {
                Boolean isSelected = (null != lstBRules.FocusedNode);
                btnBRuleDuplicate.Enabled = isSelected;
                btnBRuleEdit.Enabled = isSelected;
                btnBRuleDelete.Enabled = isSelected;
                btnBRuleMoveUp.Enabled = (isSelected) && (null != lstBRules.FocusedNode.PrevNode);
                btnBRuleMoveDown.Enabled = (isSelected) && (null != lstBRules.FocusedNode.NextNode);
            }
        }
        #endregion

        #region private void btnBRuleAdd_Click(object sender, EventArgs e)
        /// <summary>
        /// Records the target list before showing the shared menu, because the menu item handlers
        /// read m_AddType to route the new rule.
        /// </summary>
        private void btnBRuleAdd_Click(object sender, EventArgs e)
        {
            m_AddType = ADD_TYPE_BEFORE_BATCH;
            Utilities.ShowMenu(this, btnBRuleAdd, popupMenuAdd);
        }
        #endregion

        #region private void AppendNewBRule(IMacroRule rule, Boolean focus)
        /// <summary>
        /// Appends at the end with the number Nodes.Count + 1, computed before the append: a list
        /// of three nodes gets a fourth numbered 4. It then fills the other cells. Callers that
        /// rebuild the list pass focus as false and set focus themselves.
        /// </summary>
        private void AppendNewBRule(IMacroRule rule, Boolean focus)
        {
            TreeListNode newNode = lstBRules.AppendNode(new Object[] { lstBRules.Nodes.Count + 1 }, -1);
            UpdateBRule(newNode, rule);
            if (focus)
                lstBRules.SetFocusedNode(newNode);
        }
        #endregion
        #region private void UpdateBRule(IMacroRule rule)
        /// <summary>
        /// Refreshes the focused node, so a node must be focused when this is called.
        /// </summary>
        private void UpdateBRule(IMacroRule rule)
        {
            UpdateBRule(lstBRules.FocusedNode, rule);
        }
        #endregion
        #region private void UpdateBRule(TreeListNode node, IMacroRule rule)
        /// <summary>
        /// Writes the four display cells from the rule and leaves the number column as it is.
        /// </summary>
        private void UpdateBRule(TreeListNode node, IMacroRule rule)
        {
            node[colBEnabled] = rule.Enabled;
            node[colBDescription] = rule.Description;
            node[colBRule] = rule;
            node[colBSettings] = rule.Settings(m_IndexFieldNames);
        }
        #endregion
        #region private void AddBRule(IMacroRule rule)
        /// <summary>
        /// Runs the rule's own Setup first, and inserts nothing when Setup returns false. The batch
        /// lists pass true as the second argument; the document lists pass false.
        /// </summary>
        private void AddBRule(IMacroRule rule)
        {
            // Setup
            if (!rule.Setup(m_SetupStart, true, m_IndexFieldNames))
                return;

            InsertNewBRule(rule);
        }
        #endregion
        #region private void InsertNewBRule(IMacroRule newRule)
        /// <summary>
        /// Places the rule right after the focused node, or at the top when nothing is focused. It
        /// removes every node from that position onward, then appends the new rule and the removed
        /// ones, so the numbers are reassigned in order. Example: with rows 1 A, 2 B, 3 C and A
        /// focused, focused is 1; B and C are removed, then N, B and C are appended as 2, 3 and 4,
        /// and Nodes[1] (N) gets focus.
        /// </summary>
        private void InsertNewBRule(IMacroRule newRule)
        {
            // Insert the rule and preserve the focus
            // Default to beginning
            Int32 focused = (lstBRules.FocusedNode == null) ? 0 : lstBRules.Nodes.IndexOf(lstBRules.FocusedNode) + 1;

            // Focus is cleared before any node is removed and set again only in finally.
            lstBRules.FocusedNode = null;
            try
            {
                // Groups the removals and appends into one update that ends at EndUnboundLoad in
                // finally.
                lstBRules.BeginUnboundLoad();

                List<IMacroRule> rules = new List<IMacroRule>();
                rules.Add(newRule);
                while (focused < lstBRules.Nodes.Count)
                {
                    rules.Add(lstBRules.Nodes[focused][colBRule] as IMacroRule);
                    lstBRules.Nodes.RemoveAt(focused);
                }
                foreach (IMacroRule rule in rules)
                    AppendNewBRule(rule, false);
            }
            finally
            {
                lstBRules.EndUnboundLoad();
                m_TrackBFocusChange = true;
                // Resetting to null first makes the next assignment a real change, so
                // FocusedNodeChanged runs and updates the buttons for the new node.
                lstBRules.FocusedNode = null;
                // After the rebuild, the inserted rule sits at index focused.
                lstBRules.FocusedNode = lstBRules.Nodes[focused];
            }
        }
        #endregion
        #region private void btnBRuleDuplicate_Click(object sender, EventArgs e)
        /// <summary>
        /// Copies the focused rule by serializing it into a memory stream, rewinding, and reading
        /// it back through MacroSettings.DeserializeMacroRule with the source's Id. The copy is
        /// inserted right after the source without running Setup.
        /// </summary>
        private void btnBRuleDuplicate_Click(object sender, EventArgs e)
        {
            if (lstBRules.FocusedNode != null)
            {
                IMacroRule source = lstBRules.FocusedNode[colBRule] as IMacroRule;
                using (MemoryStream stream = new MemoryStream())
                {
                    using (Serializer serialization = new Serializer(stream))
                    {
                        source.Serialize(serialization);
                        // Rewinds so the deserializer starts reading at the first byte written.
                        stream.Position = 0;
                        using (Deserializer deserialization = new Deserializer(stream))
                        {
                            IMacroRule target = MacroSettings.DeserializeMacroRule(deserialization, source.Id);
                            InsertNewBRule(target);
                        }
                    }
                }
            }
        }
        #endregion

        #region private void btnBRuleEdit_Click(object sender, EventArgs e)
        /// <summary>
        /// Opens setup on the existing rule object and refreshes the row's cells only when Setup
        /// returns true.
        /// </summary>
        private void btnBRuleEdit_Click(object sender, EventArgs e)
        {
            if (lstBRules.FocusedNode != null)
            {
                IMacroRule rule = lstBRules.FocusedNode[colBRule] as IMacroRule;
                if (rule != null && rule.Setup(m_SetupStart, true, m_IndexFieldNames))
                {
                    UpdateBRule(rule);
                }
            }
        }
        #endregion
        #region private void btnBRuleDelete_Click(object sender, EventArgs e)
        /// <summary>
        /// Uses the shared delete logic, which also renumbers the remaining rows.
        /// </summary>
        private void btnBRuleDelete_Click(object sender, EventArgs e)
        {
            RuleDelete(lstBRules, false);
        }
        #endregion
        #region private void btnBRuleMoveUp_Click(object sender, EventArgs e)
        /// <summary>
        /// Swaps the focused rule with its predecessor by rebuilding the tail. The focused rule is
        /// taken out, then every node from the predecessor's index onward is collected after it and
        /// appended again. Example: with A, B, C, D and C focused (index 2), C is removed and
        /// focused becomes 1; B and D are collected, and appending C, B, D gives A, C, B, D with C
        /// focused at index 1.
        /// </summary>
        private void btnBRuleMoveUp_Click(object sender, EventArgs e)
        {
            if ((lstBRules.FocusedNode != null) && (lstBRules.FocusedNode.PrevNode != null))
            {
                // Suspends the button updates while nodes are removed and appended.
                m_TrackBFocusChange = false;
                Int32 focused = lstBRules.Nodes.IndexOf(lstBRules.FocusedNode);
                lstBRules.FocusedNode = null;
                try
                {
                    lstBRules.BeginUnboundLoad();

                    List<IMacroRule> rules = new List<IMacroRule>();
                    rules.Add(lstBRules.Nodes[focused][colBRule] as IMacroRule);
                    lstBRules.Nodes.RemoveAt(focused);
                    // The predecessor now sits at this index, so the loop below starts with it.
                    --focused;
                    while (focused < lstBRules.Nodes.Count)
                    {
                        rules.Add(lstBRules.Nodes[focused][colBRule] as IMacroRule);
                        lstBRules.Nodes.RemoveAt(focused);
                    }
                    foreach (IMacroRule rule in rules)
                    {
                        AppendNewBRule(rule, false);
                    }
                }
                finally
                {
                    lstBRules.EndUnboundLoad();
                    // The flag is set back before focus is assigned, so the focus assignment below
                    // updates the buttons.
                    m_TrackBFocusChange = true;
                    lstBRules.FocusedNode = null;
                    // Focuses the moved rule at its new index.
                    lstBRules.FocusedNode = lstBRules.Nodes[focused];
                }
            }
        }
        #endregion
        #region private void btnBRuleMoveDown_Click(object sender, EventArgs e)
        /// <summary>
        /// Swaps the focused rule with its successor. The successor is taken out first, then the
        /// focused rule and the rest are collected behind it. Example: with A, B, C, D and B
        /// focused (index 1), C is removed, B and D are collected, and appending C, B, D gives A,
        /// C, B, D with focus on index 2, which is B.
        /// </summary>
        private void btnBRuleMoveDown_Click(object sender, EventArgs e)
        {
            if ((lstBRules.FocusedNode != null) && (lstBRules.FocusedNode.NextNode != null))
            {
                m_TrackBFocusChange = false;
                Int32 focused = lstBRules.Nodes.IndexOf(lstBRules.FocusedNode);
                lstBRules.FocusedNode = null;
                try
                {
                    lstBRules.BeginUnboundLoad();

                    List<IMacroRule> rules = new List<IMacroRule>();
                    // Index focused + 1 is valid because the guard above requires a next node.
                    rules.Add(lstBRules.Nodes[focused + 1][colBRule] as IMacroRule);
                    lstBRules.Nodes.RemoveAt(focused + 1);
                    while (focused < lstBRules.Nodes.Count)
                    {
                        rules.Add(lstBRules.Nodes[focused][colBRule] as IMacroRule);
                        lstBRules.Nodes.RemoveAt(focused);
                    }
                    foreach (IMacroRule rule in rules)
                    {
                        AppendNewBRule(rule, false);
                    }
                }
                finally
                {
                    lstBRules.EndUnboundLoad();
                    m_TrackBFocusChange = true;
                    lstBRules.FocusedNode = null;
                    lstBRules.FocusedNode = lstBRules.Nodes[focused + 1];
                }
            }
        }
        #endregion

        #region private void chkBRuleEnabled_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// sender is the in-place CheckEdit, and only Checked counts as enabled, so any other state
        /// writes false. The grid keeps the cell value itself; this handler updates the rule object
        /// that RulesBeforeBatch returns.
        /// </summary>
        private void chkBRuleEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (null != lstBRules.FocusedNode)
            {
                (lstBRules.FocusedNode[colBRule] as IMacroRule).Enabled = System.Windows.Forms.CheckState.Checked == (sender as DevExpress.XtraEditors.CheckEdit).CheckState;
            }
        }
        #endregion

        #endregion
        #region After Batch Rules

        #region private void lstMRules_MouseDoubleClick(object sender, MouseEventArgs e)
        /// <summary>
        /// A double-click runs the after-batch Modify handler, which checks for a focused node.
        /// </summary>
        private void lstMRules_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Perform an edit
            btnMRuleEdit.PerformClick();
        }
        #endregion

        #region private void lstMRules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        /// <summary>
        /// Same button logic as the before-batch list, gated by m_TrackMFocusChange.
        /// </summary>
        private void lstMRules_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Update buttons
            if (m_TrackMFocusChange)
            {
                Boolean isSelected = (null != lstMRules.FocusedNode);
                btnMRuleDuplicate.Enabled = isSelected;
                btnMRuleEdit.Enabled = isSelected;
                btnMRuleDelete.Enabled = isSelected;
                btnMRuleMoveUp.Enabled = (isSelected) && (null != lstMRules.FocusedNode.PrevNode);
                btnMRuleMoveDown.Enabled = (isSelected) && (null != lstMRules.FocusedNode.NextNode);
            }
        }
        #endregion

        #region private void btnMRuleAdd_Click(object sender, EventArgs e)
        /// <summary>
        /// Makes the shared popup menu target the after-batch list.
        /// </summary>
        private void btnMRuleAdd_Click(object sender, EventArgs e)
        {
            m_AddType = ADD_TYPE_AFTER_BATCH;
            Utilities.ShowMenu(this, btnMRuleAdd, popupMenuAdd);
        }
        #endregion

        #region private void AppendNewMRule(IMacroRule rule, Boolean focus)
        /// <summary>
        /// Numbers the node the same way as AppendNewBRule; an empty list gives the first node the
        /// number 1.
        /// </summary>
        private void AppendNewMRule(IMacroRule rule, Boolean focus)
        {
            TreeListNode newNode = lstMRules.AppendNode(new Object[] { lstMRules.Nodes.Count + 1 }, -1);
            UpdateMRule(newNode, rule);
            if (focus)
                lstMRules.SetFocusedNode(newNode);
        }
        #endregion
        #region private void UpdateMRule(IMacroRule rule)
        /// <summary>
        /// Refreshes the focused node, so a node must be focused when this is called.
        /// </summary>
        private void UpdateMRule(IMacroRule rule)
        {
            UpdateMRule(lstMRules.FocusedNode, rule);
        }
        #endregion
        #region private void UpdateMRule(TreeListNode node, IMacroRule rule)
        /// <summary>
        /// Writes the four display cells from the rule and leaves the number column as it is.
        /// </summary>
        private void UpdateMRule(TreeListNode node, IMacroRule rule)
        {
            node[colMEnabled] = rule.Enabled;
            node[colMDescription] = rule.Description;
            node[colMRule] = rule;
            node[colMSettings] = rule.Settings(m_IndexFieldNames);
        }
        #endregion
        #region private void AddMRule(IMacroRule rule)
        /// <summary>
        /// A batch list, so Setup receives true. When Setup returns false, nothing is added.
        /// </summary>
        private void AddMRule(IMacroRule rule)
        {
            // Setup
            if (!rule.Setup(m_SetupStart, true, m_IndexFieldNames))
                return;

            InsertNewMRule(rule);
        }
        #endregion
        #region private void InsertNewMRule(IMacroRule newRule)
        /// <summary>
        /// Uses the same tail rebuild as InsertNewBRule. With nothing focused and rows A and B,
        /// focused is 0, so the new rule lands at the top as 1, A and B become 2 and 3, and
        /// Nodes[0] gets focus.
        /// </summary>
        private void InsertNewMRule(IMacroRule newRule)
        {
            // Insert the rule and preserve the focus
            // Default to beginning
            Int32 focused = (lstMRules.FocusedNode == null) ? 0 : lstMRules.Nodes.IndexOf(lstMRules.FocusedNode) + 1;

            lstMRules.FocusedNode = null;
            try
            {
                lstMRules.BeginUnboundLoad();

                List<IMacroRule> rules = new List<IMacroRule>();
                rules.Add(newRule);
                while (focused < lstMRules.Nodes.Count)
                {
                    rules.Add(lstMRules.Nodes[focused][colMRule] as IMacroRule);
                    lstMRules.Nodes.RemoveAt(focused);
                }
                foreach (IMacroRule rule in rules)
                    AppendNewMRule(rule, false);
            }
            finally
            {
                lstMRules.EndUnboundLoad();
                m_TrackMFocusChange = true;
                lstMRules.FocusedNode = null;
                lstMRules.FocusedNode = lstMRules.Nodes[focused];
            }
        }
        #endregion
        #region private void btnMRuleDuplicate_Click(object sender, EventArgs e)
        /// <summary>
        /// Makes a serialize-and-deserialize copy as the before-batch duplicate does, and inserts
        /// it after the source in lstMRules.
        /// </summary>
        private void btnMRuleDuplicate_Click(object sender, EventArgs e)
        {
            if (lstMRules.FocusedNode != null)
            {
                IMacroRule source = lstMRules.FocusedNode[colMRule] as IMacroRule;
                using (MemoryStream stream = new MemoryStream())
                {
                    using (Serializer serialization = new Serializer(stream))
                    {
                        source.Serialize(serialization);
                        stream.Position = 0;
                        using (Deserializer deserialization = new Deserializer(stream))
                        {
                            IMacroRule target = MacroSettings.DeserializeMacroRule(deserialization, source.Id);
                            InsertNewMRule(target);
                        }
                    }
                }
            }
        }
        #endregion

        #region private void btnMRuleEdit_Click(object sender, EventArgs e)
        /// <summary>
        /// Refreshes the row only when the rule's Setup (batch variant, true) returns true.
        /// </summary>
        private void btnMRuleEdit_Click(object sender, EventArgs e)
        {
            if (lstMRules.FocusedNode != null)
            {
                IMacroRule rule = lstMRules.FocusedNode[colMRule] as IMacroRule;
                if (rule != null && rule.Setup(m_SetupStart, true, m_IndexFieldNames))
                {
                    UpdateMRule(rule);
                }
            }
        }
        #endregion
        #region private void btnMRuleDelete_Click(object sender, EventArgs e)
        /// <summary>
        /// Removes the focused after-batch rule and renumbers the rest.
        /// </summary>
        private void btnMRuleDelete_Click(object sender, EventArgs e)
        {
            RuleDelete(lstMRules, false);
        }
        #endregion
        #region private void btnMRuleMoveUp_Click(object sender, EventArgs e)
        /// <summary>
        /// Example with two rows A and B, B focused: B is removed and focused becomes 0, A is
        /// collected, and appending B, A gives B, A with B focused at index 0.
        /// </summary>
        private void btnMRuleMoveUp_Click(object sender, EventArgs e)
        {
            if ((lstMRules.FocusedNode != null) && (lstMRules.FocusedNode.PrevNode != null))
            {
                // Stops button updates until the rebuild ends.
                m_TrackMFocusChange = false;
                Int32 focused = lstMRules.Nodes.IndexOf(lstMRules.FocusedNode);
                lstMRules.FocusedNode = null;
                try
                {
                    lstMRules.BeginUnboundLoad();

                    List<IMacroRule> rules = new List<IMacroRule>();
                    rules.Add(lstMRules.Nodes[focused][colMRule] as IMacroRule);
                    lstMRules.Nodes.RemoveAt(focused);
                    --focused;
                    while (focused < lstMRules.Nodes.Count)
                    {
                        rules.Add(lstMRules.Nodes[focused][colMRule] as IMacroRule);
                        lstMRules.Nodes.RemoveAt(focused);
                    }
                    foreach (IMacroRule rule in rules)
                    {
                        AppendNewMRule(rule, false);
                    }
                }
                finally
                {
                    lstMRules.EndUnboundLoad();
                    // Set back before refocusing, so the buttons reflect the moved rule's new
                    // position.
                    m_TrackMFocusChange = true;
                    lstMRules.FocusedNode = null;
                    lstMRules.FocusedNode = lstMRules.Nodes[focused];
                }
            }
        }
        #endregion
        #region private void btnMRuleMoveDown_Click(object sender, EventArgs e)
        /// <summary>
        /// Example with two rows A and B, A focused: B is removed, A is collected, and appending B,
        /// A leaves A at index 1, which gets focus, so Move Down becomes disabled.
        /// </summary>
        private void btnMRuleMoveDown_Click(object sender, EventArgs e)
        {
            if ((lstMRules.FocusedNode != null) && (lstMRules.FocusedNode.NextNode != null))
            {
                m_TrackMFocusChange = false;
                Int32 focused = lstMRules.Nodes.IndexOf(lstMRules.FocusedNode);
                lstMRules.FocusedNode = null;
                try
                {
                    lstMRules.BeginUnboundLoad();

                    List<IMacroRule> rules = new List<IMacroRule>();
                    // focused + 1 exists because the guard requires a next node.
                    rules.Add(lstMRules.Nodes[focused + 1][colMRule] as IMacroRule);
                    lstMRules.Nodes.RemoveAt(focused + 1);
                    while (focused < lstMRules.Nodes.Count)
                    {
                        rules.Add(lstMRules.Nodes[focused][colMRule] as IMacroRule);
                        lstMRules.Nodes.RemoveAt(focused);
                    }
                    foreach (IMacroRule rule in rules)
                    {
                        AppendNewMRule(rule, false);
                    }
                }
                finally
                {
                    lstMRules.EndUnboundLoad();
                    m_TrackMFocusChange = true;
                    lstMRules.FocusedNode = null;
                    lstMRules.FocusedNode = lstMRules.Nodes[focused + 1];
                }
            }
        }
        #endregion

        #region private void chkMRuleEnabled_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Writes true into the focused after-batch rule only when the editor's state is Checked.
        /// </summary>
        private void chkMRuleEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (null != lstMRules.FocusedNode)
            {
                (lstMRules.FocusedNode[colMRule] as IMacroRule).Enabled = System.Windows.Forms.CheckState.Checked == (sender as DevExpress.XtraEditors.CheckEdit).CheckState;
            }
        }
        #endregion

        #endregion
        #region Before Document Rules

        #region private void lstZRules_MouseDoubleClick(object sender, MouseEventArgs e)
        /// <summary>
        /// A double-click runs the before-document Modify handler.
        /// </summary>
        private void lstZRules_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Perform an edit
            btnZRuleEdit.PerformClick();
        }
        #endregion

        #region private void lstZRules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        /// <summary>
        /// Same button logic as the other lists, gated by m_TrackZFocusChange.
        /// </summary>
        private void lstZRules_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Update buttons
            if (m_TrackZFocusChange)
            {
                Boolean isSelected = (null != lstZRules.FocusedNode);
                btnZRuleDuplicate.Enabled = isSelected;
                btnZRuleEdit.Enabled = isSelected;
                btnZRuleDelete.Enabled = isSelected;
                btnZRuleMoveUp.Enabled = (isSelected) && (null != lstZRules.FocusedNode.PrevNode);
                btnZRuleMoveDown.Enabled = (isSelected) && (null != lstZRules.FocusedNode.NextNode);
            }
        }
        #endregion

        #region private void btnZRuleAdd_Click(object sender, EventArgs e)
        /// <summary>
        /// Makes the shared popup menu target the before-document list.
        /// </summary>
        private void btnZRuleAdd_Click(object sender, EventArgs e)
        {
            m_AddType = ADD_TYPE_BEFORE_DOCUMENT;
            Utilities.ShowMenu(this, btnZRuleAdd, popupMenuAdd);
        }
        #endregion

        #region private void AppendNewZRule(IMacroRule rule, Boolean focus)
        /// <summary>
        /// The new node's number is the node count before the append, plus one.
        /// </summary>
        private void AppendNewZRule(IMacroRule rule, Boolean focus)
        {
            TreeListNode newNode = lstZRules.AppendNode(new Object[] { lstZRules.Nodes.Count + 1 }, -1);
            UpdateZRule(newNode, rule);
            if (focus)
                lstZRules.SetFocusedNode(newNode);
        }
        #endregion
        #region private void UpdateZRule(IMacroRule rule)
        /// <summary>
        /// Refreshes the focused node, so a node must be focused when this is called.
        /// </summary>
        private void UpdateZRule(IMacroRule rule)
        {
            UpdateZRule(lstZRules.FocusedNode, rule);
        }
        #endregion
        #region private void UpdateZRule(TreeListNode node, IMacroRule rule)
        /// <summary>
        /// Writes the four display cells from the rule and leaves the number column as it is.
        /// </summary>
        private void UpdateZRule(TreeListNode node, IMacroRule rule)
        {
            node[colZEnabled] = rule.Enabled;
            node[colZDescription] = rule.Description;
            node[colZRule] = rule;
            node[colZSettings] = rule.Settings(m_IndexFieldNames);
        }
        #endregion
        #region private void AddZRule(IMacroRule rule)
        /// <summary>
        /// A document list, so Setup receives false instead of the true used by the batch lists.
        /// </summary>
        private void AddZRule(IMacroRule rule)
        {
            // Setup
            if (!rule.Setup(m_SetupStart, false, m_IndexFieldNames))
                return;

            InsertNewZRule(rule);
        }
        #endregion
        #region private void InsertNewZRule(IMacroRule newRule)
        /// <summary>
        /// Same tail rebuild as the batch lists. With A, B, C and C focused, focused is 3, nothing
        /// is removed, and the new rule is appended as 4 and focused.
        /// </summary>
        private void InsertNewZRule(IMacroRule newRule)
        {
            // Insert the rule and preserve the focus
            // Default to beginning
            Int32 focused = (lstZRules.FocusedNode == null) ? 0 : lstZRules.Nodes.IndexOf(lstZRules.FocusedNode) + 1;

            lstZRules.FocusedNode = null;
            try
            {
                lstZRules.BeginUnboundLoad();

                List<IMacroRule> rules = new List<IMacroRule>();
                rules.Add(newRule);
                while (focused < lstZRules.Nodes.Count)
                {
                    rules.Add(lstZRules.Nodes[focused][colZRule] as IMacroRule);
                    lstZRules.Nodes.RemoveAt(focused);
                }
                foreach (IMacroRule rule in rules)
                    AppendNewZRule(rule, false);
            }
            finally
            {
                lstZRules.EndUnboundLoad();
                m_TrackZFocusChange = true;
                lstZRules.FocusedNode = null;
                lstZRules.FocusedNode = lstZRules.Nodes[focused];
            }
        }
        #endregion
        #region private void btnZRuleDuplicate_Click(object sender, EventArgs e)
        /// <summary>
        /// The copy is made by a serializer round trip and inserted after the source without
        /// running Setup.
        /// </summary>
        private void btnZRuleDuplicate_Click(object sender, EventArgs e)
        {
            if (lstZRules.FocusedNode != null)
            {
                IMacroRule source = lstZRules.FocusedNode[colZRule] as IMacroRule;
                using (MemoryStream stream = new MemoryStream())
                {
                    using (Serializer serialization = new Serializer(stream))
                    {
                        source.Serialize(serialization);
                        stream.Position = 0;
                        using (Deserializer deserialization = new Deserializer(stream))
                        {
                            IMacroRule target = MacroSettings.DeserializeMacroRule(deserialization, source.Id);
                            InsertNewZRule(target);
                        }
                    }
                }
            }
        }
        #endregion

        #region private void btnZRuleEdit_Click(object sender, EventArgs e)
        /// <summary>
        /// Document list, so Setup receives false; the cells are refreshed only when it returns
        /// true.
        /// </summary>
        private void btnZRuleEdit_Click(object sender, EventArgs e)
        {
            if (lstZRules.FocusedNode != null)
            {
                IMacroRule rule = lstZRules.FocusedNode[colZRule] as IMacroRule;
                if (rule != null && rule.Setup(m_SetupStart, false, m_IndexFieldNames))
                {
                    UpdateZRule(rule);
                }
            }
        }
        #endregion
        #region private void btnZRuleDelete_Click(object sender, EventArgs e)
        /// <summary>
        /// Removes the focused before-document rule and renumbers the rest.
        /// </summary>
        private void btnZRuleDelete_Click(object sender, EventArgs e)
        {
            RuleDelete(lstZRules, false);
        }
        #endregion
        #region private void btnZRuleMoveUp_Click(object sender, EventArgs e)
        /// <summary>
        /// Moves the focused rule one place up through the same remove-and-append rebuild as the
        /// batch lists.
        /// </summary>
        private void btnZRuleMoveUp_Click(object sender, EventArgs e)
        {
            if ((lstZRules.FocusedNode != null) && (lstZRules.FocusedNode.PrevNode != null))
            {
                // Stops button updates until the rebuild ends.
                m_TrackZFocusChange = false;
                Int32 focused = lstZRules.Nodes.IndexOf(lstZRules.FocusedNode);
                lstZRules.FocusedNode = null;
                try
                {
                    lstZRules.BeginUnboundLoad();

                    List<IMacroRule> rules = new List<IMacroRule>();
                    rules.Add(lstZRules.Nodes[focused][colZRule] as IMacroRule);
                    lstZRules.Nodes.RemoveAt(focused);
                    --focused;
                    while (focused < lstZRules.Nodes.Count)
                    {
                        rules.Add(lstZRules.Nodes[focused][colZRule] as IMacroRule);
                        lstZRules.Nodes.RemoveAt(focused);
                    }
                    foreach (IMacroRule rule in rules)
                    {
                        AppendNewZRule(rule, false);
                    }
                }
                finally
                {
                    lstZRules.EndUnboundLoad();
                    // Set back before refocusing, so the buttons reflect the new position.
                    m_TrackZFocusChange = true;
                    lstZRules.FocusedNode = null;
                    lstZRules.FocusedNode = lstZRules.Nodes[focused];
                }
            }
        }
        #endregion
        #region private void btnZRuleMoveDown_Click(object sender, EventArgs e)
        /// <summary>
        /// Moves the focused rule one place down by pulling its successor out and appending it
        /// ahead of the rest.
        /// </summary>
        private void btnZRuleMoveDown_Click(object sender, EventArgs e)
        {
            if ((lstZRules.FocusedNode != null) && (lstZRules.FocusedNode.NextNode != null))
            {
                m_TrackZFocusChange = false;
                Int32 focused = lstZRules.Nodes.IndexOf(lstZRules.FocusedNode);
                lstZRules.FocusedNode = null;
                try
                {
                    lstZRules.BeginUnboundLoad();

                    List<IMacroRule> rules = new List<IMacroRule>();
                    // focused + 1 exists because the guard requires a next node.
                    rules.Add(lstZRules.Nodes[focused + 1][colZRule] as IMacroRule);
                    lstZRules.Nodes.RemoveAt(focused + 1);
                    while (focused < lstZRules.Nodes.Count)
                    {
                        rules.Add(lstZRules.Nodes[focused][colZRule] as IMacroRule);
                        lstZRules.Nodes.RemoveAt(focused);
                    }
                    foreach (IMacroRule rule in rules)
                    {
                        AppendNewZRule(rule, false);
                    }
                }
                finally
                {
                    lstZRules.EndUnboundLoad();
                    m_TrackZFocusChange = true;
                    lstZRules.FocusedNode = null;
                    lstZRules.FocusedNode = lstZRules.Nodes[focused + 1];
                }
            }
        }
        #endregion

        #region private void chkZRuleEnabled_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Writes true into the focused before-document rule only when the editor's state is
        /// Checked.
        /// </summary>
        private void chkZRuleEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (null != lstZRules.FocusedNode)
            {
                (lstZRules.FocusedNode[colZRule] as IMacroRule).Enabled = System.Windows.Forms.CheckState.Checked == (sender as DevExpress.XtraEditors.CheckEdit).CheckState;
            }
        }
        #endregion

        #endregion
        #region After Document Rules

        #region private void lstDRules_MouseDoubleClick(object sender, MouseEventArgs e)
        /// <summary>
        /// A double-click runs the after-document Modify handler.
        /// </summary>
        private void lstDRules_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Perform an edit
            btnDRuleEdit.PerformClick();
        }
        #endregion

        #region private void lstDRules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        /// <summary>
        /// Same button logic as the other lists, gated by m_TrackDFocusChange.
        /// </summary>
        private void lstDRules_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Update buttons
            if (m_TrackDFocusChange)
            {
                Boolean isSelected = (null != lstDRules.FocusedNode);
                btnDRuleDuplicate.Enabled = isSelected;
                btnDRuleEdit.Enabled = isSelected;
                btnDRuleDelete.Enabled = isSelected;
                btnDRuleMoveUp.Enabled = (isSelected) && (null != lstDRules.FocusedNode.PrevNode);
                btnDRuleMoveDown.Enabled = (isSelected) && (null != lstDRules.FocusedNode.NextNode);
            }
        }
        #endregion

        #region private void btnDRuleAdd_Click(object sender, EventArgs e)
        /// <summary>
        /// Makes the shared popup menu target the after-document list.
        /// </summary>
        private void btnDRuleAdd_Click(object sender, EventArgs e)
        {
            m_AddType = ADD_TYPE_AFTER_DOCUMENT;
            Utilities.ShowMenu(this, btnDRuleAdd, popupMenuAdd);
        }
        #endregion

        #region private void AppendNewDRule(IMacroRule rule, Boolean focus)
        /// <summary>
        /// The new node's number is the node count before the append, plus one.
        /// </summary>
        private void AppendNewDRule(IMacroRule rule, Boolean focus)
        {
            TreeListNode newNode = lstDRules.AppendNode(new Object[] { lstDRules.Nodes.Count + 1 }, -1);
            UpdateDRule(newNode, rule);
            if (focus)
                lstDRules.SetFocusedNode(newNode);
        }
        #endregion
        #region private void UpdateDRule(IMacroRule rule)
        /// <summary>
        /// Refreshes the focused node, so a node must be focused when this is called.
        /// </summary>
        private void UpdateDRule(IMacroRule rule)
        {
            UpdateDRule(lstDRules.FocusedNode, rule);
        }
        #endregion
        #region private void UpdateDRule(TreeListNode node, IMacroRule rule)
        /// <summary>
        /// Writes the four display cells from the rule and leaves the number column as it is.
        /// </summary>
        private void UpdateDRule(TreeListNode node, IMacroRule rule)
        {
            node[colDEnabled] = rule.Enabled;
            node[colDDescription] = rule.Description;
            node[colDRule] = rule;
            node[colDSettings] = rule.Settings(m_IndexFieldNames);
        }
        #endregion
        #region private void AddDRule(IMacroRule rule)
        /// <summary>
        /// A document list, so Setup receives false. When Setup returns false, nothing is added.
        /// </summary>
        private void AddDRule(IMacroRule rule)
        {
            // Setup
            if (!rule.Setup(m_SetupStart, false, m_IndexFieldNames))
                return;

            InsertNewDRule(rule);
        }
        #endregion
        #region private void InsertNewDRule(IMacroRule newRule)
        /// <summary>
        /// Same tail rebuild as InsertNewBRule, applied to lstDRules; the inserted rule ends up at
        /// index focused and gets focus.
        /// </summary>
        private void InsertNewDRule(IMacroRule newRule)
        {
            // Insert the rule and preserve the focus
            // Default to beginning
            Int32 focused = (lstDRules.FocusedNode == null) ? 0 : lstDRules.Nodes.IndexOf(lstDRules.FocusedNode) + 1;

            lstDRules.FocusedNode = null;
            try
            {
                lstDRules.BeginUnboundLoad();

                List<IMacroRule> rules = new List<IMacroRule>();
                rules.Add(newRule);
                while (focused < lstDRules.Nodes.Count)
                {
                    rules.Add(lstDRules.Nodes[focused][colDRule] as IMacroRule);
                    lstDRules.Nodes.RemoveAt(focused);
                }
                foreach (IMacroRule rule in rules)
                    AppendNewDRule(rule, false);
            }
            finally
            {
                lstDRules.EndUnboundLoad();
                m_TrackDFocusChange = true;
                lstDRules.FocusedNode = null;
                lstDRules.FocusedNode = lstDRules.Nodes[focused];
            }
        }
        #endregion
        #region private void btnDRuleDuplicate_Click(object sender, EventArgs e)
        /// <summary>
        /// The copy is made by a serializer round trip and inserted after the source without
        /// running Setup.
        /// </summary>
        private void btnDRuleDuplicate_Click(object sender, EventArgs e)
        {
            if (lstDRules.FocusedNode != null)
            {
                IMacroRule source = lstDRules.FocusedNode[colDRule] as IMacroRule;
                using (MemoryStream stream = new MemoryStream())
                {
                    using (Serializer serialization = new Serializer(stream))
                    {
                        source.Serialize(serialization);
                        stream.Position = 0;
                        using (Deserializer deserialization = new Deserializer(stream))
                        {
                            IMacroRule target = MacroSettings.DeserializeMacroRule(deserialization, source.Id);
                            InsertNewDRule(target);
                        }
                    }
                }
            }
        }
        #endregion

        #region private void btnDRuleEdit_Click(object sender, EventArgs e)
        /// <summary>
        /// Document list, so Setup receives false; the cells are refreshed only when it returns
        /// true.
        /// </summary>
        private void btnDRuleEdit_Click(object sender, EventArgs e)
        {
            if (lstDRules.FocusedNode != null)
            {
                IMacroRule rule = lstDRules.FocusedNode[colDRule] as IMacroRule;
                if (rule != null && rule.Setup(m_SetupStart, false, m_IndexFieldNames))
                {
                    UpdateDRule(rule);
                }
            }
        }
        #endregion
        #region private void btnDRuleDelete_Click(object sender, EventArgs e)
        /// <summary>
        /// Removes the focused after-document rule and renumbers the rest.
        /// </summary>
        private void btnDRuleDelete_Click(object sender, EventArgs e)
        {
            RuleDelete(lstDRules, false);
        }
        #endregion
        #region private void btnDRuleMoveUp_Click(object sender, EventArgs e)
        /// <summary>
        /// Moves the focused rule one place up through the same remove-and-append rebuild as the
        /// batch lists.
        /// </summary>
        private void btnDRuleMoveUp_Click(object sender, EventArgs e)
        {
            if ((lstDRules.FocusedNode != null) && (lstDRules.FocusedNode.PrevNode != null))
            {
                // Stops button updates until the rebuild ends.
                m_TrackDFocusChange = false;
                Int32 focused = lstDRules.Nodes.IndexOf(lstDRules.FocusedNode);
                lstDRules.FocusedNode = null;
                try
                {
                    lstDRules.BeginUnboundLoad();

                    List<IMacroRule> rules = new List<IMacroRule>();
                    rules.Add(lstDRules.Nodes[focused][colDRule] as IMacroRule);
                    lstDRules.Nodes.RemoveAt(focused);
                    --focused;
                    while (focused < lstDRules.Nodes.Count)
                    {
                        rules.Add(lstDRules.Nodes[focused][colDRule] as IMacroRule);
                        lstDRules.Nodes.RemoveAt(focused);
                    }
                    foreach (IMacroRule rule in rules)
                    {
                        AppendNewDRule(rule, false);
                    }
                }
                finally
                {
                    lstDRules.EndUnboundLoad();
                    // Set back before refocusing, so the buttons reflect the new position.
                    m_TrackDFocusChange = true;
                    lstDRules.FocusedNode = null;
                    lstDRules.FocusedNode = lstDRules.Nodes[focused];
                }
            }
        }
        #endregion
        #region private void btnDRuleMoveDown_Click(object sender, EventArgs e)
        /// <summary>
        /// Moves the focused rule one place down by pulling its successor out and appending it
        /// ahead of the rest.
        /// </summary>
        private void btnDRuleMoveDown_Click(object sender, EventArgs e)
        {
            if ((lstDRules.FocusedNode != null) && (lstDRules.FocusedNode.NextNode != null))
            {
                m_TrackDFocusChange = false;
                Int32 focused = lstDRules.Nodes.IndexOf(lstDRules.FocusedNode);
                lstDRules.FocusedNode = null;
                try
                {
                    lstDRules.BeginUnboundLoad();

                    List<IMacroRule> rules = new List<IMacroRule>();
                    // focused + 1 exists because the guard requires a next node.
                    rules.Add(lstDRules.Nodes[focused + 1][colDRule] as IMacroRule);
                    lstDRules.Nodes.RemoveAt(focused + 1);
                    while (focused < lstDRules.Nodes.Count)
                    {
                        rules.Add(lstDRules.Nodes[focused][colDRule] as IMacroRule);
                        lstDRules.Nodes.RemoveAt(focused);
                    }
                    foreach (IMacroRule rule in rules)
                    {
                        AppendNewDRule(rule, false);
                    }
                }
                finally
                {
                    lstDRules.EndUnboundLoad();
                    m_TrackDFocusChange = true;
                    lstDRules.FocusedNode = null;
                    lstDRules.FocusedNode = lstDRules.Nodes[focused + 1];
                }
            }
        }
        #endregion

        #region private void chkDRuleEnabled_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Writes true into the focused after-document rule only when the editor's state is
        /// Checked.
        /// </summary>
        private void chkDRuleEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (null != lstDRules.FocusedNode)
            {
                (lstDRules.FocusedNode[colDRule] as IMacroRule).Enabled = System.Windows.Forms.CheckState.Checked == (sender as DevExpress.XtraEditors.CheckEdit).CheckState;
            }
        }
        #endregion

        #endregion
        #region Common Rule Methods

        #region private void AddRule(IMacroRule rule)
        /// <summary>
        /// Sends a newly built rule to the list chosen by the last Add button click; a value
        /// outside the four constants adds nothing.
        /// </summary>
        private void AddRule(IMacroRule rule)
        {
            switch (m_AddType)
            {
                case ADD_TYPE_BEFORE_BATCH:
                    AddBRule(rule);
                    break;
                case ADD_TYPE_AFTER_BATCH:
                    AddMRule(rule);
                    break;
                case ADD_TYPE_BEFORE_DOCUMENT:
                    AddZRule(rule);
                    break;
                case ADD_TYPE_AFTER_DOCUMENT:
                    AddDRule(rule);
                    break;
            }
        }
        #endregion

        #region private void btnRuleCopyFile_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Each menu handler builds a fresh rule of one type; AddRule then runs that rule's Setup
        /// and inserts it if Setup succeeds.
        /// </summary>
        private void btnRuleCopyFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRule(new MRuleCopyFile());
        }
        #endregion
        #region private void btnRuleCopyFolder_ItemClick(object sender, ItemClickEventArgs e)
        private void btnRuleCopyFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRule(new MRuleCopyFolder());
        }
        #endregion
        #region private void btnRuleDeleteFile_ItemClick(object sender, ItemClickEventArgs e)
        private void btnRuleDeleteFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRule(new MRuleDeleteFile());
        }
        #endregion
        #region private void btnRuleDeleteFolder_ItemClick(object sender, ItemClickEventArgs e)
        private void btnRuleDeleteFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRule(new MRuleDeleteFolder());
        }
        #endregion
        #region private void btnRuleExecuteCommand_ItemClick(object sender, ItemClickEventArgs e)
        private void btnRuleExecuteCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRule(new MRuleExecuteCommand());
        }
        #endregion
        #region private void btnRuleShowMessage_ItemClick(object sender, ItemClickEventArgs e)
        private void btnRuleShowMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRule(new MRuleShowMessage());
        }
        #endregion

        #region private void RuleDelete(TreeList lstRules, Boolean autoTest)
        /// <summary>
        /// Removes the focused node from the given list and renumbers every remaining node from 1
        /// in column 0, which is the number column in all four lists. Example: rows 1 A, 2 B, 3 C
        /// with B focused leave A as 1 and C as 2. Nothing happens when no node is focused.
        /// </summary>
        private void RuleDelete(TreeList lstRules, Boolean autoTest)
        {
            if (lstRules.FocusedNode != null)
            {
                // Delete the entry
                lstRules.Nodes.Remove(lstRules.FocusedNode);

                // Update the indeces
                Int32 index = 0;
                foreach (TreeListNode node in lstRules.Nodes)
                {
                    // The pre-increment makes the numbering start at 1.
                    node[lstRules.Columns[0]] = ++index;
                }
            }
        }
        #endregion

        #endregion

        #region private void btnActivate_Click(object sender, EventArgs e)
        /// <summary>
        /// Opens the activation dialog only under the same conditions that make the button visible
        /// and enabled, and seeds it with the stored activation code. The dialog result is not read
        /// here.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            if (ExportConnectorSettings.Instance.ExpressActivated)
            {
                if (!ExportConnectorSettings.Instance.IsActivated || ExportConnectorSettings.Instance.IsExpiring)
                {
                    ActivationDialog dialog = new ActivationDialog(m_LicenseData);
                    dialog.ActivationCode = ExportConnectorSettings.Instance.ActivationCode;
                    dialog.ShowDialog();
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens the help page through the system's default handler for the address.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://help.example/macro");
        }

        #region private void btnOK_Click(object sender, EventArgs e)
        /// <summary>
        /// Assigning OK to DialogResult closes the modal form. If that assignment throws, the
        /// message is shown with the dialog caption as its title and the form stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                // Close the form
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception thrown)
            {
                // Display the error in a message box
                DevExpress.XtraEditors.XtraMessageBox.Show(thrown.Message, this.Text);
            }
        }
        #endregion

        #region Export Properties

        #region internal Boolean Export
        /// <summary>
        /// Mirrors chkExport. Setting a different value raises CheckedChanged, which enables or
        /// disables the connector combo and the Setup button.
        /// </summary>
        internal Boolean Export
        {
            get
            {
                return chkExport.Checked;
            }
            set
            {
                chkExport.Checked = value;
            }
        }
        #endregion
        #region private void chkExport_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// The combo and the Setup button follow the check box, so a connector can only be chosen
        /// or set up while export is on.
        /// </summary>
        private void chkExport_CheckedChanged(object sender, EventArgs e)
        {
            lstExport.Enabled = btnExport.Enabled = chkExport.Checked;
        }
        #endregion
        #region private void btnExport_Click(object sender, EventArgs e)
        /// <summary>
        /// Reads the Connector property first, which copies the combo's Guid into m_Connector. It
        /// then rebuilds the exporters and the release script from the stored settings, lets the
        /// release script run its setup, and serializes both back. ConnectorSettings is passed by
        /// ref, so the serializer can replace it.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Using the property instead of m_Connector.Guid picks up the current combo selection.
            Guid guid = Connector.Guid;

            IList<IExporter> exporters = Utilities.DeserializeExporters(m_Connector.ExporterSettings);
            IReleaseScript2 releaseScript = Utilities.DeserializeConnector(guid, m_Connector.ConnectorSettings);

            releaseScript.Setup(exporters, m_Job, m_ReleaseData, m_LicenseData);

            Utilities.SerializeConnector(releaseScript, ref m_Connector.ConnectorSettings);
            Utilities.SerializeExporters(exporters, m_Connector.ExporterSettings);
        }
        #endregion

        #region internal IMacroRule[] RulesBeforeBatch
        /// <summary>
        /// The getter returns the rules in display order, read from the Rule cells; a cell that
        /// does not hold an IMacroRule yields null. The setter clears the list, including the
        /// designer placeholders, and appends the given rules numbered from 1 without focusing any.
        /// The value must not be null.
        /// </summary>
        internal IMacroRule[] RulesBeforeBatch
        {
            get
            {
                IMacroRule[] rules = new IMacroRule[lstBRules.Nodes.Count];
                Int32 index = 0;
                foreach (TreeListNode node in lstBRules.Nodes)
                {
                    rules[index] = node[colBRule] as IMacroRule;
                    ++index;
                }

                return rules;
            }
            set
            {
                lstBRules.Nodes.Clear();
                foreach (IMacroRule rule in value)
                {
                    AppendNewBRule(rule, false);
                }
            }
        }
        #endregion
        #region internal IMacroRule[] RulesAfterBatch
        /// <summary>
        /// After-batch counterpart of RulesBeforeBatch: the getter returns the rules in list order,
        /// and the setter replaces the whole list and renumbers from 1.
        /// </summary>
        internal IMacroRule[] RulesAfterBatch
        {
            get
            {
                IMacroRule[] rules = new IMacroRule[lstMRules.Nodes.Count];
                Int32 index = 0;
                foreach (TreeListNode node in lstMRules.Nodes)
                {
                    rules[index] = node[colMRule] as IMacroRule;
                    ++index;
                }

                return rules;
            }
            set
            {
                lstMRules.Nodes.Clear();
                foreach (IMacroRule rule in value)
                {
                    AppendNewMRule(rule, false);
                }
            }
        }
        #endregion
        #region internal IMacroRule[] RulesBeforeDocument
        /// <summary>
        /// Before-document counterpart: the getter returns the rules in list order, and the setter
        /// replaces the whole list and renumbers from 1.
        /// </summary>
        internal IMacroRule[] RulesBeforeDocument
        {
            get
            {
                IMacroRule[] rules = new IMacroRule[lstZRules.Nodes.Count];
                Int32 index = 0;
                foreach (TreeListNode node in lstZRules.Nodes)
                {
                    rules[index] = node[colZRule] as IMacroRule;
                    ++index;
                }

                return rules;
            }
            set
            {
                lstZRules.Nodes.Clear();
                foreach (IMacroRule rule in value)
                {
                    AppendNewZRule(rule, false);
                }
            }
        }
        #endregion
        #region internal IMacroRule[] RulesAfterDocument
        /// <summary>
        /// After-document counterpart: the getter returns the rules in list order, and the setter
        /// replaces the whole list and renumbers from 1.
        /// </summary>
        internal IMacroRule[] RulesAfterDocument
        {
            get
            {
                IMacroRule[] rules = new IMacroRule[lstDRules.Nodes.Count];
                Int32 index = 0;
                foreach (TreeListNode node in lstDRules.Nodes)
                {
                    rules[index] = node[colDRule] as IMacroRule;
                    ++index;
                }

                return rules;
            }
            set
            {
                lstDRules.Nodes.Clear();
                foreach (IMacroRule rule in value)
                {
                    AppendNewDRule(rule, false);
                }
            }
        }
        #endregion
        #region internal Connector Connector
        /// <summary>
        /// The getter stamps the selected connector's Guid onto the stored object, or the Guid of a
        /// freshly constructed Connector when nothing is selected, sets the export flag, and
        /// returns that same object. The setter stores the object and selects the combo item with
        /// the matching Guid. With no match the selection stays unchanged; with several, the last
        /// match wins.
        /// </summary>
        internal Connector Connector
        {
            get
            {
                ConnectorInfo info = lstExport.SelectedItem as ConnectorInfo;
                m_Connector.Guid = info == null ? new Connector().Guid : info.Guid;
                m_Connector.Enabled = chkExport.Checked;
                return m_Connector;
            }
            set
            {
                m_Connector = value;
                foreach (ConnectorInfo info in lstExport.Properties.Items)
                {
                    if (info.Guid.Equals(m_Connector.Guid))
                    {
                        lstExport.SelectedItem = info;
                    }
                }
            }
        }
        #endregion

        #endregion
    }

}
