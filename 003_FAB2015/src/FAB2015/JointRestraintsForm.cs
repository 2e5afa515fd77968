using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriefFiniteElementNet;

namespace FAB2015
{
    /// <summary>
    /// Support conditions of one node, whose label is the window's title (set by the caller): the
    /// six degrees of freedom shown fixed or free from the node's constraints, quick Fixed / Pinned /
    /// Free choices, and Apply, which sets the constraints of the node with that label in the node
    /// list and in the model, keeps them in ProjectGlobal.hashJointRestraints (label → Constraint)
    /// and redraws the main window. Opened from the 3D view in node-restraint mode.
    /// </summary>
    public class JointRestraintsForm : Form
    {
        /// <summary>The main window that opened this one; set by the caller.</summary>
        public FAB2015ENTEGREFORM frmMain;

        private CheckBox[] dofBoxes = new CheckBox[6];
        private static readonly string[] dofNames = new string[] { "DX", "DY", "DZ", "RX", "RY", "RZ" };

        /// <summary>Builds the window; the node's current constraints are shown when it is shown.</summary>
        public JointRestraintsForm()
        {
            FlowLayoutPanel dofs = new FlowLayoutPanel();
            dofs.Dock = DockStyle.Top;
            dofs.Height = 40;
            for (int i = 0; i < 6; i++)
            {
                dofBoxes[i] = new CheckBox() { Text = dofNames[i], AutoSize = true };
                dofs.Controls.Add(dofBoxes[i]);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Fill;
            string[] names = new string[] { "Fixed", "Pinned", "Free", "Apply", "Close" };
            EventHandler[] handlers = new EventHandler[] { OnFixedClick, OnPinnedClick, OnFreeClick, OnApplyClick, OnCloseClick };
            for (int i = 0; i < names.Length; i++)
            {
                Button b = new Button() { Text = names[i] };
                b.Click += handlers[i];
                buttons.Controls.Add(b);
            }
            Controls.Add(buttons);
            Controls.Add(dofs);
            ClientSize = new System.Drawing.Size(440, 110);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Shown += new EventHandler(OnShown);
        }

        /// <summary>The nodes labelled as the window's title: in the node list and in the model.</summary>
        private List<Node> nodes()
        {
            List<Node> result = new List<Node>();
            if (ProjectGlobal.listNode != null)
                foreach (Node n in ProjectGlobal.listNode)
                    if (n.Label == Text && !result.Contains(n)) result.Add(n);
            if (ProjectGlobal.model != null)
                foreach (Node n in ProjectGlobal.model.Nodes)
                    if (n.Label == Text && !result.Contains(n)) result.Add(n);
            return result;
        }

        /// <summary>The constraint the boxes describe: checked degrees of freedom are fixed.</summary>
        public Constraint Restraint
        {
            get
            {
                DofConstraint[] d = new DofConstraint[6];
                for (int i = 0; i < 6; i++) d[i] = dofBoxes[i].Checked ? DofConstraint.Fixed : DofConstraint.Released;
                return new Constraint(d[0], d[1], d[2], d[3], d[4], d[5]);
            }
            set
            {
                DofConstraint[] d = new DofConstraint[] { value.DX, value.DY, value.DZ, value.RX, value.RY, value.RZ };
                for (int i = 0; i < 6; i++) dofBoxes[i].Checked = d[i] == DofConstraint.Fixed;
            }
        }

        private void OnShown(object sender, EventArgs e)
        {
            List<Node> found = nodes();
            if (found.Count > 0) Restraint = found[0].Constraints;
        }

        private void set(bool translations, bool rotations)
        {
            for (int i = 0; i < 6; i++) dofBoxes[i].Checked = i < 3 ? translations : rotations;
        }

        private void OnFixedClick(object sender, EventArgs e) { set(true, true); }

        private void OnPinnedClick(object sender, EventArgs e) { set(true, false); }

        private void OnFreeClick(object sender, EventArgs e) { set(false, false); }

        /// <summary>Sets the constraints of the node and keeps them for rebuilding the model.</summary>
        public void Apply()
        {
            Constraint c = Restraint;
            foreach (Node n in nodes()) n.Constraints = c;
            if (ProjectGlobal.hashJointRestraints == null) ProjectGlobal.hashJointRestraints = new System.Collections.Hashtable();
            ProjectGlobal.hashJointRestraints[Text] = c;
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            Apply();
            if (frmMain != null) frmMain.UpdateUi();
            Close();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
