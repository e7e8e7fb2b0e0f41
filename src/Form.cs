using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace Stopper
{
    public partial class Form : System.Windows.Forms.Form
    {
        public Category cat;
        
        /// <summary>
        /// One task a user can time under a role. Only the name is stored and displayed.
        /// </summary>
        public class Subcat
        {
            public string Name { get; set; }
           
        }
        /// <summary>
        /// A role with its own list of tasks. Task names can repeat across roles, and each role
        /// holds its own Subcat instances.
        /// </summary>
        public class Category
        {
            public string Name { get; set; }
            public List<Subcat> subcats { get; set; }
            public Category()
            {
                // The list is created here so that object initializers can add tasks with
                // collection syntax.
                subcats = new List<Subcat>();
            }
        }
        public List<Category> Categories;
        /// <summary>
        /// The role and task catalogue is built in code before InitializeComponent. The order of
        /// Add calls is the order shown in the role list.
        /// </summary>
        public Form()
        {
            {
                var list = new List<Category>();
                list.Add(new Category()
                {
                    Name = "INVOICE SCANNING EMEA",
                    subcats = {
                            new Subcat { Name = "Scan invoices received by post" },
                            new Subcat { Name = "Print and put barcodes on HU10 invoices" },
                            new Subcat { Name = "Prepare the binders for archiving (Iron Mountain)" }
                        }
                });
                list.Add(new Category()
                {
                    Name = "INVOICE PROCESSING EMEA",

                    subcats = {
                            new Subcat { Name = "Process invoice" },
                            new Subcat { Name = "BCC Validation" },
                            new Subcat { Name = "Process Down Payment requests" },
                            new Subcat { Name = "Intercompany posting" },
                            new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "End user support (Invoice Processing)" },
                              new Subcat { Name = "Consignement posting" },
                              new Subcat { Name = "WF re-routing" },
                              new Subcat { Name = "Manual duplicate check - Hungary" },
                               new Subcat { Name = "Invoice clearing (F-44, Direct Debit, Advance Payment)" },
                            new Subcat { Name = "Correction - VAT" },
                            new Subcat { Name = "Correction - Other system error" },
                            new Subcat { Name = "Correction - Due to autoposting" },
                            new Subcat { Name = "Correction  -Due to AP mistakes" },
                            new Subcat { Name = "Correction  -Business Request" },
                              new Subcat { Name = "RTV - From SAP" },
                         new Subcat { Name = "Team meeting" },
                             new Subcat { Name = "1o1" },
                               new Subcat { Name = "Training - Mandatory" },
                              new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Huddles" },
                              new Subcat { Name = "Business specific calls - Stake holder management" },
                              new Subcat { Name = "Logistic meeting" },
                              new Subcat { Name = "Visual board fill out" },
                              new Subcat { Name = "MJE" },
                              new Subcat { Name = "Intercompany" },
                            new Subcat { Name = ">$5k validation" },
                            new Subcat { Name = "P-Card clearing" },
                            new Subcat { Name = "CI investigation/preparation" },
                            new Subcat { Name = "Administration (sharepoint, templates)" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "QUERY ANALYST EMEA",

                    subcats = {
                            new Subcat { Name = "Correction - VAT" },
                            new Subcat { Name = "Correction - Other system error" },
                            new Subcat { Name = "Correction - Due to autoposting" },
                            new Subcat { Name = "Off-cycle Request preparation/handling" },
                            new Subcat { Name = "Manual Payments Request preparation/handling" },
                            new Subcat { Name = "Business specific calls - Stake holder management" },
                            new Subcat { Name = "Huddles" },
                            new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Training - Mandatory" },
                             new Subcat { Name = "1o1" },
                             new Subcat { Name = "Team meeting" },
                              new Subcat { Name = "MDG change and creation requests" },
                              new Subcat { Name = "MDG follow up/ calls" },
                              new Subcat { Name = "Key- account management" },
                              new Subcat { Name = "Escalation handling" },
                              new Subcat { Name = "Proposal error check" },
                              new Subcat { Name = "Factoring follow up - Chille" },
                              new Subcat { Name = "Dicom follow up - Chille" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Vendor statement reconciliation" },
                              new Subcat { Name = "Answering voicemails" },
                              new Subcat { Name = "Answering incoming phone calls" },
                              new Subcat { Name = "Answering business request" },
                              new Subcat { Name = "Answering e-mails (suppliers)" },
                              new Subcat { Name = "End user support (Query)" },
                            new Subcat { Name = "Correction  -Business Request" },
                            new Subcat { Name = "Correction  -Due to AP mistakes" },
                            new Subcat { Name = "Insurance Tracker handling" },
                            new Subcat { Name = "Visual board fill out" },
                            new Subcat { Name = "MJE" },
                            new Subcat { Name = "CI investigation/preparation" },
                            new Subcat { Name = "Administration (sharepoint, templates)" },
                            new Subcat { Name = "Manual Payment Request follow up" },
                            new Subcat { Name = "Down Payment Request preparation/handling" },
                            new Subcat { Name = "CI follow up" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "TEAM COORDINATOR EMEA",

                    subcats = {
                            new Subcat { Name = "Escalation handling" },
                              new Subcat { Name = "Proposal error check" },
                              new Subcat { Name = "Dicom follow up - Chille" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Vendor statement reconciliation" },
                              new Subcat { Name = "Answering voicemails" },
                              new Subcat { Name = "Answering incoming phone calls" },
                              new Subcat { Name = "Answering business request" },
                              new Subcat { Name = "Answering e-mails (suppliers)" },
                              new Subcat { Name = "End user support (Query)" },
                              new Subcat { Name = "RTV - From SAP" },
                              new Subcat { Name = "Correction  -Business Request" },
                            new Subcat { Name = "Correction  -Due to AP mistakes" },
                              new Subcat { Name = "Correction - Due to autoposting" },
                            new Subcat { Name = "Correction - Other system error" },
                            new Subcat { Name = "Correction - VAT" },
                            new Subcat { Name = "Invoice clearing (F-44, Direct Debit, Advance Payment)" },
                            new Subcat { Name = "Manual duplicate check - Hungary" },
                              new Subcat { Name = "WF re-routing" },
                              new Subcat { Name = "Consignement posting" },
                              new Subcat { Name = "End user support (Invoice Processing)" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Intercompany posting" },
                              new Subcat { Name = "Process Down Payment requests" },
                              new Subcat { Name = "BCC Validation" },
                              new Subcat { Name = "Process invoice" },
                              new Subcat { Name = "Manual Payments Request preparation/handling" },
                            new Subcat { Name = "Off-cycle Request preparation/handling" },
                            new Subcat { Name = "Incoming query categorisation" },
                            new Subcat { Name = "Daily Dashboard fill out" },
                            new Subcat { Name = "Visual board fill out" },
                            new Subcat { Name = "MJE" },
                            new Subcat { Name = "Factoring follow up - Chille" },
                            new Subcat { Name = "Intercompany" },
                            new Subcat { Name = "Fcloco transaction" },
                            new Subcat { Name = "Key- account management" },
                            new Subcat { Name = "Team meeting" },
                              new Subcat { Name = "1o1" },
                              new Subcat { Name = "Training - Mandatory" },
                              new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Huddles" },
                              new Subcat { Name = "Business specific calls - Stake holder management" },
                              new Subcat { Name = "Logistic meeting" },
                              new Subcat { Name = "Dashbord review prep" },
                              new Subcat { Name = "Working file reporting" },
                              new Subcat { Name = "Team member support" },
                            new Subcat { Name = "Pending on business reporting / follow up" },
                              new Subcat { Name = "Material preparation for meetings" },
                              new Subcat { Name = "Ad-hoc requests (HR, business)" },
                              new Subcat { Name = "CI investigation/preparation" },
                            new Subcat { Name = "Administration (sharepoint, templates)" },
                            new Subcat { Name = "RCA preparation" },
                              new Subcat { Name = "Manual Payment Request follow up" },
                              new Subcat { Name = "Down Payment Request preparation/handling" },
                            new Subcat { Name = "CI follow up" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "TEAM LEAD EMEA",

                    subcats = {
                              new Subcat { Name = "Ad-hoc requests (HR, business)" },
                              new Subcat { Name = "Pending on business reporting / follow up" },
                              new Subcat { Name = "Team member support" },
                              new Subcat { Name = "Workday administration (req, evaluations, approvals)" },
                              new Subcat { Name = "Working file reporting" },
                              new Subcat { Name = "Fcloco transaction" },
                              new Subcat { Name = "MJE" },
                              new Subcat { Name = "Visual board fill out" },
                              new Subcat { Name = "Daily Dashboard fill out" },
                              new Subcat { Name = "Incoming query categorisation" },
                              new Subcat { Name = "Off-cycle Request preparation/handling" },
                              new Subcat { Name = "Manual Payments Request preparation/handling" },
                              new Subcat { Name = "KPI Report outs" },
                              new Subcat { Name = "Dashbord review prep" },
                              new Subcat { Name = "Logistic meeting" },
                              new Subcat { Name = "Business specific calls - Stake holder management" },
                              new Subcat { Name = "Huddles" },
                              new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Training - Mandatory" },
                              new Subcat { Name = "1o1" },
                              new Subcat { Name = "Team meeting" },
                              new Subcat { Name = "Escalation handling" },
                              new Subcat { Name = "Dicom follow up - Chille" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Answering voicemails" },
                              new Subcat { Name = "Answering incoming phone calls" },
                              new Subcat { Name = "Answering business request" },
                              new Subcat { Name = "Answering e-mails (suppliers)" },
                              new Subcat { Name = "End user support (Invoice Processing)" },
                              new Subcat { Name = "End user support (Query)" },
                              new Subcat { Name = "Interviews" },
                              new Subcat { Name = "Manage / approve access requests" },
                              new Subcat { Name = "Material preparation for meetings" },
                              new Subcat { Name = "CI investigation/preparation" },
                            new Subcat { Name = "Administration (sharepoint, templates)" },
                            new Subcat { Name = "RCA preparation" },
                              new Subcat { Name = "Manual Payment Request follow up" },
                              new Subcat { Name = "Down Payment Request preparation/handling" },
                            new Subcat { Name = "CI follow up" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "INVOICE PROCESSING US LEGACY",

                    subcats = {
                            new Subcat { Name = "Process invoice" },
                        new Subcat { Name = "BCC Validation" },
                        new Subcat { Name = "Process Down Payment requests" },
                        new Subcat { Name = "Intercompany posting" },
                        new Subcat { Name = "Blocked invoice follow up" },
                        new Subcat { Name = "End user support (Invoice Processing)" },
                        new Subcat { Name = "Consignement posting" },
                        new Subcat { Name = "WF re-routing" },
                            new Subcat { Name = "Manual duplicate check - Hungary" },
                        new Subcat { Name = "Invoice clearing (F-44, Direct Debit, Advance Payment)" },
                        new Subcat { Name = "Correction - VAT" },
                        new Subcat { Name = "Correction - Other system error" },
                        new Subcat { Name = "Correction - Due to autoposting" },
                        new Subcat { Name = "Correction  -Due to AP mistakes" },
                        new Subcat { Name = "Correction  -Business Request" },
                        new Subcat { Name = "RTV - From SAP" },
                        new Subcat { Name = "Team meeting" },
                            new Subcat { Name = "1o1" },
                        new Subcat { Name = "Training - Mandatory" },
                            new Subcat { Name = "Training - On the job/ Ad-hoc" },
                        new Subcat { Name = "Huddles" },
                        new Subcat { Name = "Business specific calls - Stake holder management" },
                        new Subcat { Name = "Logistic meeting" },
                        new Subcat { Name = "Visual board fill out" },
                        new Subcat { Name = "MJE" },
                        new Subcat { Name = "Intercompany" },
                        new Subcat { Name = ">$5k validation" },
                        new Subcat { Name = "P-Card clearing" },
                        new Subcat { Name = "CI investigation/preparation" },
                        new Subcat { Name = "Administration (sharepoint, templates)" },
                        new Subcat { Name = "Incoming query categorisation" },
                        new Subcat { Name = "Manual Payment Request follow up" },
                        new Subcat { Name = "Down Payment Request preparation/handling" },
                        new Subcat { Name = "CI follow up" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "QUERY ANALYST US LEGACY",

                    subcats = {
                            new Subcat { Name = "Incoming query categorisation" },
                            new Subcat { Name = "Correction - VAT" },
                        new Subcat { Name = "Correction - Other system error" },
                        new Subcat { Name = "Correction - Due to autoposting" },
                        new Subcat { Name = "Off-cycle Request preparation/handling" },
                        new Subcat { Name = "Manual Payments Request preparation/handling" },
                        new Subcat { Name = "Business specific calls - Stake holder management" },
                        new Subcat { Name = "Huddles" },
                        new Subcat { Name = "Training - On the job/ Ad-hoc" },
                            new Subcat { Name = "Training - Mandatory" },
                        new Subcat { Name = "1o1" },
                        new Subcat { Name = "Team meeting" },
                          new Subcat { Name = "MDG change and creation requests" },
                        new Subcat { Name = "MDG follow up/ calls" },
                        new Subcat { Name = "Key- account management" },
                        new Subcat { Name = "Escalation handling" },
                        new Subcat { Name = "Proposal error check" },
                        new Subcat { Name = "Factoring follow up - Chille" },
                        new Subcat { Name = "Dicom follow up - Chille" },
                        new Subcat { Name = "Blocked invoice follow up" },
                        new Subcat { Name = "Vendor statement reconciliation" },
                        new Subcat { Name = "Answering voicemails" },
                        new Subcat { Name = "Answering incoming phone calls" },
                        new Subcat { Name = "Answering business request" },
                         new Subcat { Name = "Answering e-mails (suppliers)" },
                         new Subcat { Name = "End user support (Query)" },
                        new Subcat { Name = "Correction  -Business Request" },
                        new Subcat { Name = "Correction  -Due to AP mistakes" },
                        new Subcat { Name = "Insurance Tracker handling" },
                        new Subcat { Name = "Visual board fill out" },
                            new Subcat { Name = "MJE" },
                        new Subcat { Name = "CI investigation/preparation" },
                        new Subcat { Name = "Administration (sharepoint, templates)" },
                        new Subcat { Name = "Manual Payment Request follow up" },
                        new Subcat { Name = "Down Payment Request preparation/handling" },
                        new Subcat { Name = "CI follow up" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "TEAM COORDINATOR US LEGACY",

                    subcats = {
                              new Subcat { Name = "Escalation handling" },
                              new Subcat { Name = "Proposal error check" },
                              new Subcat { Name = "Dicom follow up - Chille" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Vendor statement reconciliation" },
                              new Subcat { Name = "Answering voicemails" },
                              new Subcat { Name = "Answering incoming phone calls" },
                              new Subcat { Name = "Answering business request" },
                              new Subcat { Name = "Answering e-mails (suppliers)" },
                              new Subcat { Name = "End user support (Query)" },
                              new Subcat { Name = "RTV - From SAP" },
                              new Subcat { Name = "Correction  -Business Request" },
                            new Subcat { Name = "Correction  -Due to AP mistakes" },
                              new Subcat { Name = "Correction - Due to autoposting" },
                            new Subcat { Name = "Correction - Other system error" },
                            new Subcat { Name = "Correction - VAT" },
                            new Subcat { Name = "Invoice clearing (F-44, Direct Debit, Advance Payment)" },
                            new Subcat { Name = "Manual duplicate check - Hungary" },
                              new Subcat { Name = "WF re-routing" },
                              new Subcat { Name = "Consignement posting" },
                              new Subcat { Name = "End user support (Invoice Processing)" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Intercompany posting" },
                              new Subcat { Name = "Process Down Payment requests" },
                              new Subcat { Name = "BCC Validation" },
                              new Subcat { Name = "Process invoice" },
                              new Subcat { Name = "Manual Payments Request preparation/handling" },
                            new Subcat { Name = "Off-cycle Request preparation/handling" },
                            new Subcat { Name = "Incoming query categorisation" },
                            new Subcat { Name = "Daily Dashboard fill out" },
                            new Subcat { Name = "Visual board fill out" },
                            new Subcat { Name = "MJE" },
                            new Subcat { Name = "Factoring follow up - Chille" },
                            new Subcat { Name = "Intercompany" },
                            new Subcat { Name = "Fcloco transaction" },
                            new Subcat { Name = "Key- account management" },
                            new Subcat { Name = "Team meeting" },
                              new Subcat { Name = "1o1" },
                              new Subcat { Name = "Training - Mandatory" },
                              new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Huddles" },
                              new Subcat { Name = "Business specific calls - Stake holder management" },
                              new Subcat { Name = "Logistic meeting" },
                              new Subcat { Name = "Dashbord review prep" },
                              new Subcat { Name = "Working file reporting" },
                              new Subcat { Name = "Team member support" },
                            new Subcat { Name = "Pending on business reporting / follow up" },
                              new Subcat { Name = "Material preparation for meetings" },
                              new Subcat { Name = "Ad-hoc requests (HR, business)" },
                              new Subcat { Name = "CI investigation/preparation" },
                            new Subcat { Name = "Administration (sharepoint, templates)" },
                            new Subcat { Name = "RCA preparation" },
                              new Subcat { Name = "Manual Payment Request follow up" },
                              new Subcat { Name = "Down Payment Request preparation/handling" },
                            new Subcat { Name = "CI follow up" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "TEAM LEAD US LEGACY",

                    subcats = {
                              new Subcat { Name = "Ad-hoc requests (HR, business)" },
                              new Subcat { Name = "Pending on business reporting / follow up" },
                              new Subcat { Name = "Team member support" },
                              new Subcat { Name = "Workday administration (req, evaluations, approvals)" },
                              new Subcat { Name = "Working file reporting" },
                              new Subcat { Name = "Fcloco transaction" },
                              new Subcat { Name = "MJE" },
                              new Subcat { Name = "Visual board fill out" },
                              new Subcat { Name = "Daily Dashboard fill out" },
                              new Subcat { Name = "Incoming query categorisation" },
                              new Subcat { Name = "Off-cycle Request preparation/handling" },
                              new Subcat { Name = "Manual Payments Request preparation/handling" },
                              new Subcat { Name = "KPI Report outs" },
                              new Subcat { Name = "Dashbord review prep" },
                              new Subcat { Name = "Logistic meeting" },
                              new Subcat { Name = "Business specific calls - Stake holder management" },
                              new Subcat { Name = "Huddles" },
                              new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Training - Mandatory" },
                              new Subcat { Name = "1o1" },
                              new Subcat { Name = "Team meeting" },
                              new Subcat { Name = "Escalation handling" },
                              new Subcat { Name = "Dicom follow up - Chille" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Answering voicemails" },
                              new Subcat { Name = "Answering incoming phone calls" },
                              new Subcat { Name = "Answering business request" },
                              new Subcat { Name = "Answering e-mails (suppliers)" },
                              new Subcat { Name = "End user support (Invoice Processing)" },
                              new Subcat { Name = "End user support (Query)" },
                              new Subcat { Name = "Interviews" },
                              new Subcat { Name = "Manage / approve access requests" },
                              new Subcat { Name = "Material preparation for meetings" },
                              new Subcat { Name = "CI investigation/preparation" },
                            new Subcat { Name = "Administration (sharepoint, templates)" },
                            new Subcat { Name = "RCA preparation" },
                              new Subcat { Name = "Manual Payment Request follow up" },
                              new Subcat { Name = "Down Payment Request preparation/handling" },
                            new Subcat { Name = "CI follow up" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "INVOICE PROCESSING CHILE",

                    subcats = {
                            new Subcat { Name = "Process invoice" },
                              new Subcat { Name = "BCC Validation" },
                              new Subcat { Name = "Process Down Payment requests" },
                              new Subcat { Name = "Intercompany posting" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "End user support (Invoice Processing)" },
                              new Subcat { Name = "Consignement posting" },
                              new Subcat { Name = "WF re-routing" },
                              new Subcat { Name = "Manual duplicate check - Hungary" },
                               new Subcat { Name = "Invoice clearing (F-44, Direct Debit, Advance Payment)" },
                            new Subcat { Name = "Correction - VAT" },
                            new Subcat { Name = "Correction - Other system error" },
                            new Subcat { Name = "Correction - Due to autoposting" },
                            new Subcat { Name = "Correction  -Due to AP mistakes" },
                            new Subcat { Name = "Correction  -Business Request" },
                              new Subcat { Name = "RTV - From SAP" },
                         new Subcat { Name = "Team meeting" },
                             new Subcat { Name = "1o1" },
                               new Subcat { Name = "Training - Mandatory" },
                              new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Huddles" },
                              new Subcat { Name = "Business specific calls - Stake holder management" },
                              new Subcat { Name = "Logistic meeting" },
                              new Subcat { Name = "Visual board fill out" },
                              new Subcat { Name = "MJE" },
                              new Subcat { Name = "Intercompany" },
                            new Subcat { Name = ">$5k validation" },
                            new Subcat { Name = "P-Card clearing" },
                            new Subcat { Name = "CI investigation/preparation" },
                            new Subcat { Name = "Administration (sharepoint, templates)" },
                             new Subcat { Name = "DI posting" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "QUERY ANALYST CHILE",

                    subcats = {
                            new Subcat { Name = "Correction - VAT" },
                        new Subcat { Name = "Correction - Other system error" },
                        new Subcat { Name = "Correction - Due to autoposting" },
                        new Subcat { Name = "Off-cycle Request preparation/handling" },
                        new Subcat { Name = "Manual Payments Request preparation/handling" },
                        new Subcat { Name = "Business specific calls - Stake holder management" },
                        new Subcat { Name = "Huddles" },
                        new Subcat { Name = "Training - On the job/ Ad-hoc" },
                            new Subcat { Name = "Training - Mandatory" },
                        new Subcat { Name = "1o1" },
                        new Subcat { Name = "Team meeting" },
                          new Subcat { Name = "MDG change and creation requests" },
                        new Subcat { Name = "MDG follow up/ calls" },
                        new Subcat { Name = "Key- account management" },
                        new Subcat { Name = "Escalation handling" },
                        new Subcat { Name = "Proposal error check" },
                        new Subcat { Name = "Factoring follow up - Chille" },
                        new Subcat { Name = "Dicom follow up - Chille" },
                        new Subcat { Name = "Blocked invoice follow up" },
                        new Subcat { Name = "Vendor statement reconciliation" },
                        new Subcat { Name = "Answering voicemails" },
                        new Subcat { Name = "Answering incoming phone calls" },
                        new Subcat { Name = "Answering business request" },
                         new Subcat { Name = "Answering e-mails (suppliers)" },
                         new Subcat { Name = "End user support (Query)" },
                        new Subcat { Name = "Correction  -Business Request" },
                        new Subcat { Name = "Correction  -Due to AP mistakes" },
                        new Subcat { Name = "Insurance Tracker handling" },
                        new Subcat { Name = "Visual board fill out" },
                        new Subcat { Name = "MJE" },
                        new Subcat { Name = "CI investigation/preparation" },
                        new Subcat { Name = "Administration (sharepoint, templates)" },
                        new Subcat { Name = "Manual Payment Request follow up" },
                        new Subcat { Name = "Down Payment Request preparation/handling" },
                        new Subcat { Name = "CI follow up" },
                            new Subcat { Name = "Document acceptance/rejection - IRS" },
                            new Subcat { Name = "DI posting" },
                            new Subcat { Name = " DI reconciliation (weekly)" },
                            new Subcat { Name = "DI report (weekly)" },
                            new Subcat { Name = "XML handling and uploading" },
                            new Subcat { Name = "IRS - EDOC reconciliation (bi-weekly)" },
                            new Subcat { Name = "EDOC VIM reconciliation (weekly)" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "TEAM COORDINATOR CHILE",

                    subcats = {
                              new Subcat { Name = "Escalation handling" },
                              new Subcat { Name = "Proposal error check" },
                              new Subcat { Name = "Dicom follow up - Chille" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Vendor statement reconciliation" },
                              new Subcat { Name = "Answering voicemails" },
                              new Subcat { Name = "Answering incoming phone calls" },
                              new Subcat { Name = "Answering business request" },
                              new Subcat { Name = "Answering e-mails (suppliers)" },
                              new Subcat { Name = "End user support (Query)" },
                              new Subcat { Name = "RTV - From SAP" },
                              new Subcat { Name = "Correction  -Business Request" },
                            new Subcat { Name = "Correction  -Due to AP mistakes" },
                              new Subcat { Name = "Correction - Due to autoposting" },
                            new Subcat { Name = "Correction - Other system error" },
                            new Subcat { Name = "Correction - VAT" },
                            new Subcat { Name = "Invoice clearing (F-44, Direct Debit, Advance Payment)" },
                            new Subcat { Name = "Manual duplicate check - Hungary" },
                              new Subcat { Name = "WF re-routing" },
                              new Subcat { Name = "Consignement posting" },
                              new Subcat { Name = "End user support (Invoice Processing)" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Intercompany posting" },
                              new Subcat { Name = "Process Down Payment requests" },
                              new Subcat { Name = "BCC Validation" },
                              new Subcat { Name = "Process invoice" },
                              new Subcat { Name = "Manual Payments Request preparation/handling" },
                            new Subcat { Name = "Off-cycle Request preparation/handling" },
                            new Subcat { Name = "Incoming query categorisation" },
                            new Subcat { Name = "Daily Dashboard fill out" },
                            new Subcat { Name = "Visual board fill out" },
                            new Subcat { Name = "MJE" },
                            new Subcat { Name = "Factoring follow up - Chille" },
                            new Subcat { Name = "Intercompany" },
                            new Subcat { Name = "Fcloco transaction" },
                            new Subcat { Name = "Key- account management" },
                            new Subcat { Name = "Team meeting" },
                              new Subcat { Name = "1o1" },
                              new Subcat { Name = "Training - Mandatory" },
                              new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Huddles" },
                              new Subcat { Name = "Business specific calls - Stake holder management" },
                              new Subcat { Name = "Logistic meeting" },
                              new Subcat { Name = "Dashbord review prep" },
                              new Subcat { Name = "Working file reporting" },
                              new Subcat { Name = "Team member support" },
                            new Subcat { Name = "Pending on business reporting / follow up" },
                              new Subcat { Name = "Material preparation for meetings" },
                              new Subcat { Name = "Ad-hoc requests (HR, business)" },
                              new Subcat { Name = "CI investigation/preparation" },
                            new Subcat { Name = "Administration (sharepoint, templates)" },
                            new Subcat { Name = "RCA preparation" },
                              new Subcat { Name = "Manual Payment Request follow up" },
                              new Subcat { Name = "Down Payment Request preparation/handling" },
                            new Subcat { Name = "CI follow up" },
                              new Subcat { Name = "DI posting" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "INVOICE PROCESSING US LITHIUM",

                    subcats = {
                            new Subcat { Name = "Process invoice" },
                        new Subcat { Name = "BCC Validation" },
                        new Subcat { Name = "Process Down Payment requests" },
                        new Subcat { Name = "Intercompany posting" },
                        new Subcat { Name = "Blocked invoice follow up" },
                        new Subcat { Name = "End user support (Invoice Processing)" },
                        new Subcat { Name = "Consignement posting" },
                        new Subcat { Name = "WF re-routing" },
                            new Subcat { Name = "Manual duplicate check - Hungary" },
                        new Subcat { Name = "Invoice clearing (F-44, Direct Debit, Advance Payment)" },
                        new Subcat { Name = "Correction - VAT" },
                        new Subcat { Name = "Correction - Other system error" },
                        new Subcat { Name = "Correction - Due to autoposting" },
                        new Subcat { Name = "Correction  -Due to AP mistakes" },
                        new Subcat { Name = "Correction  -Business Request" },
                        new Subcat { Name = "RTV - From SAP" },
                        new Subcat { Name = "Team meeting" },
                            new Subcat { Name = "1o1" },
                        new Subcat { Name = "Training - Mandatory" },
                            new Subcat { Name = "Training - On the job/ Ad-hoc" },
                        new Subcat { Name = "Huddles" },
                        new Subcat { Name = "Business specific calls - Stake holder management" },
                        new Subcat { Name = "Logistic meeting" },
                        new Subcat { Name = "Visual board fill out" },
                        new Subcat { Name = "MJE" },
                        new Subcat { Name = "Intercompany" },
                        new Subcat { Name = ">$5k validation" },
                        new Subcat { Name = "P-Card clearing" },
                        new Subcat { Name = "CI investigation/preparation" },
                        new Subcat { Name = "Administration (sharepoint, templates)" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "QUERY ANALYST US LITHIUM",

                    subcats = {
                            new Subcat { Name = "Correction - VAT" },
                        new Subcat { Name = "Correction - Other system error" },
                        new Subcat { Name = "Correction - Due to autoposting" },
                        new Subcat { Name = "Off-cycle Request preparation/handling" },
                        new Subcat { Name = "Manual Payments Request preparation/handling" },
                        new Subcat { Name = "Business specific calls - Stake holder management" },
                        new Subcat { Name = "Huddles" },
                        new Subcat { Name = "Training - On the job/ Ad-hoc" },
                            new Subcat { Name = "Training - Mandatory" },
                        new Subcat { Name = "1o1" },
                        new Subcat { Name = "Team meeting" },
                          new Subcat { Name = "MDG change and creation requests" },
                        new Subcat { Name = "MDG follow up/ calls" },
                        new Subcat { Name = "Key- account management" },
                        new Subcat { Name = "Escalation handling" },
                        new Subcat { Name = "Proposal error check" },
                        new Subcat { Name = "Factoring follow up - Chille" },
                        new Subcat { Name = "Dicom follow up - Chille" },
                        new Subcat { Name = "Blocked invoice follow up" },
                        new Subcat { Name = "Vendor statement reconciliation" },
                        new Subcat { Name = "Answering voicemails" },
                        new Subcat { Name = "Answering incoming phone calls" },
                        new Subcat { Name = "Answering business request" },
                         new Subcat { Name = "Answering e-mails (suppliers)" },
                         new Subcat { Name = "End user support (Query)" },
                        new Subcat { Name = "Correction  -Business Request" },
                        new Subcat { Name = "Correction  -Due to AP mistakes" },
                        new Subcat { Name = "Insurance Tracker handling" },
                        new Subcat { Name = "Visual board fill out" },
                            new Subcat { Name = "MJE" },
                        new Subcat { Name = "CI investigation/preparation" },
                        new Subcat { Name = "Administration (sharepoint, templates)" },
                        new Subcat { Name = "Manual Payment Request follow up" },
                        new Subcat { Name = "Down Payment Request preparation/handling" },
                        new Subcat { Name = "CI follow up" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "TEAM COORDINATOR US LITHIUM",

                    subcats = {
                              new Subcat { Name = "Escalation handling" },
                              new Subcat { Name = "Proposal error check" },
                              new Subcat { Name = "Dicom follow up - Chille" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Vendor statement reconciliation" },
                              new Subcat { Name = "Answering voicemails" },
                              new Subcat { Name = "Answering incoming phone calls" },
                              new Subcat { Name = "Answering business request" },
                              new Subcat { Name = "Answering e-mails (suppliers)" },
                              new Subcat { Name = "End user support (Query)" },
                              new Subcat { Name = "RTV - From SAP" },
                              new Subcat { Name = "Correction  -Business Request" },
                            new Subcat { Name = "Correction  -Due to AP mistakes" },
                              new Subcat { Name = "Correction - Due to autoposting" },
                            new Subcat { Name = "Correction - Other system error" },
                            new Subcat { Name = "Correction - VAT" },
                            new Subcat { Name = "Invoice clearing (F-44, Direct Debit, Advance Payment)" },
                            new Subcat { Name = "Manual duplicate check - Hungary" },
                              new Subcat { Name = "WF re-routing" },
                              new Subcat { Name = "Consignement posting" },
                              new Subcat { Name = "End user support (Invoice Processing)" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Intercompany posting" },
                              new Subcat { Name = "Process Down Payment requests" },
                              new Subcat { Name = "BCC Validation" },
                              new Subcat { Name = "Process invoice" },
                              new Subcat { Name = "Manual Payments Request preparation/handling" },
                            new Subcat { Name = "Off-cycle Request preparation/handling" },
                            new Subcat { Name = "Incoming query categorisation" },
                            new Subcat { Name = "Daily Dashboard fill out" },
                            new Subcat { Name = "Visual board fill out" },
                            new Subcat { Name = "MJE" },
                            new Subcat { Name = "Factoring follow up - Chille" },
                            new Subcat { Name = "Intercompany" },
                            new Subcat { Name = "Fcloco transaction" },
                            new Subcat { Name = "Key- account management" },
                            new Subcat { Name = "Team meeting" },
                              new Subcat { Name = "1o1" },
                              new Subcat { Name = "Training - Mandatory" },
                              new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Huddles" },
                              new Subcat { Name = "Business specific calls - Stake holder management" },
                              new Subcat { Name = "Logistic meeting" },
                              new Subcat { Name = "Dashbord review prep" },
                              new Subcat { Name = "Working file reporting" },
                              new Subcat { Name = "Team member support" },
                            new Subcat { Name = "Pending on business reporting / follow up" },
                              new Subcat { Name = "Material preparation for meetings" },
                              new Subcat { Name = "Ad-hoc requests (HR, business)" },
                              new Subcat { Name = "CI investigation/preparation" },
                            new Subcat { Name = "Administration (sharepoint, templates)" },
                            new Subcat { Name = "RCA preparation" },
                              new Subcat { Name = "Manual Payment Request follow up" },
                              new Subcat { Name = "Down Payment Request preparation/handling" },
                            new Subcat { Name = "CI follow up" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "TEAM LEAD US LITHIUM & CHILE",

                    subcats = {
                              new Subcat { Name = "Escalation handling" },
                              new Subcat { Name = "Proposal error check" },
                              new Subcat { Name = "Dicom follow up - Chille" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Vendor statement reconciliation" },
                              new Subcat { Name = "Answering voicemails" },
                              new Subcat { Name = "Answering incoming phone calls" },
                              new Subcat { Name = "Answering business request" },
                              new Subcat { Name = "Answering e-mails (suppliers)" },
                              new Subcat { Name = "End user support (Query)" },
                              new Subcat { Name = "RTV - From SAP" },
                              new Subcat { Name = "Correction  -Business Request" },
                            new Subcat { Name = "Correction  -Due to AP mistakes" },
                              new Subcat { Name = "Correction - Due to autoposting" },
                            new Subcat { Name = "Correction - Other system error" },
                            new Subcat { Name = "Correction - VAT" },
                            new Subcat { Name = "Invoice clearing (F-44, Direct Debit, Advance Payment)" },
                            new Subcat { Name = "Manual duplicate check - Hungary" },
                              new Subcat { Name = "WF re-routing" },
                              new Subcat { Name = "Consignement posting" },
                              new Subcat { Name = "End user support (Invoice Processing)" },
                              new Subcat { Name = "Blocked invoice follow up" },
                              new Subcat { Name = "Intercompany posting" },
                              new Subcat { Name = "Process Down Payment requests" },
                              new Subcat { Name = "BCC Validation" },
                              new Subcat { Name = "Process invoice" },
                              new Subcat { Name = "Manual Payments Request preparation/handling" },
                            new Subcat { Name = "Off-cycle Request preparation/handling" },
                            new Subcat { Name = "Incoming query categorisation" },
                            new Subcat { Name = "Daily Dashboard fill out" },
                            new Subcat { Name = "Visual board fill out" },
                            new Subcat { Name = "MJE" },
                            new Subcat { Name = "Factoring follow up - Chille" },
                            new Subcat { Name = "Intercompany" },
                            new Subcat { Name = "Fcloco transaction" },
                            new Subcat { Name = "Key- account management" },
                            new Subcat { Name = "Team meeting" },
                              new Subcat { Name = "1o1" },
                              new Subcat { Name = "Training - Mandatory" },
                              new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Huddles" },
                              new Subcat { Name = "Business specific calls - Stake holder management" },
                              new Subcat { Name = "Logistic meeting" },
                              new Subcat { Name = "Dashbord review prep" },
                              new Subcat { Name = "Working file reporting" },
                              new Subcat { Name = "Team member support" },
                            new Subcat { Name = "Pending on business reporting / follow up" },
                              new Subcat { Name = "Material preparation for meetings" },
                              new Subcat { Name = "Ad-hoc requests (HR, business)" },
                              new Subcat { Name = "CI investigation/preparation" },
                            new Subcat { Name = "Administration (sharepoint, templates)" },
                            new Subcat { Name = "RCA preparation" },
                              new Subcat { Name = "Manual Payment Request follow up" },
                              new Subcat { Name = "Down Payment Request preparation/handling" },
                            new Subcat { Name = "CI follow up" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "OPERATIONAL CONTROL ANALYST",

                    subcats = {
                            new Subcat { Name = "Team meeting" },
                              new Subcat { Name = "1o1" },
                              new Subcat { Name = "Training - Mandatory" },
                              new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Huddles" },
                              new Subcat { Name = "Payment proposal check" },
                              new Subcat { Name = "Foreign payment handling for Chile" },
                              new Subcat { Name = "Small company related payments" },
                              new Subcat { Name = "Factoring / Payment for Chile" },
                              new Subcat { Name = "Libro de honorarios" },
                              new Subcat { Name = "Cash forecast report" },
                              new Subcat { Name = "GR-IR reconciliation" },
                              new Subcat { Name = "Blackline preparation" },
                              new Subcat { Name = "Union Pacific" },
                              new Subcat { Name = "Upstream Metric refresh" },
                              new Subcat { Name = "Reporting" },
                              new Subcat { Name = "CI Projects" },
                              new Subcat { Name = "Email handling" },
                              new Subcat { Name = "Other projects" },
                        }
                });
                list.Add(new Category()
                {
                    Name = "PAYMENT",

                    subcats = {
                            new Subcat { Name = "Team meeting" },
                              new Subcat { Name = "1o1" },
                              new Subcat { Name = "Training - Mandatory" },
                              new Subcat { Name = "Training - On the job/ Ad-hoc" },
                              new Subcat { Name = "Huddles" },
                              new Subcat { Name = "Execute on general runs" },
                              new Subcat { Name = "General run proposals + error code list reports" },
                              new Subcat { Name = "Exectue on Exception payments" },
                              new Subcat { Name = "Execute on Off cycle payments" },
                              new Subcat { Name = "T&E and AMEX payments" },
                              new Subcat { Name = "Execute on Chile foreign payments" },
                              new Subcat { Name = "IC netting preparation + payments" },
                              new Subcat { Name = "Payment reconcilation" },
                              new Subcat { Name = "Provide Payment proofs" },
                              new Subcat { Name = "Payment issue resolution" },
                              new Subcat { Name = "Complete ad-hoc email requests" },
                              new Subcat { Name = "Participate in ad-hoc conf calls" },
                              new Subcat { Name = "Complete payments" },
                              new Subcat { Name = "Complete process related testing" },
                        }
                });
                // Categories is set before the controls are created, so it is available to the
                // combo box handlers.
                Categories = list;
            }
            InitializeComponent();
        }


        #region Declaration
            
            /// <summary>
            /// sec is the elapsed second count for the current run. counter is the next output row
            /// offset during export.
            /// </summary>
            long sec = 0, counter=0;
        TimeSpan time, time_start, end_start, pause_start;
        DateTime dateTime;
        string displayTime, workingDirectory, exportFolder;
        /// <summary>
        /// ora, perc and mperc hold the hour, minute and second of the last clock reading.
        /// starttime, endtime and pausetime are seconds since midnight.
        /// </summary>
        int ora, perc, mperc, starttime, endtime, pausetime;
        #endregion
        private void button1_Click(object sender, EventArgs e)
        {
            // Starting requires both a role and a task to be selected. Otherwise the click does
            // nothing.
            if(comboBox1.SelectedIndex!=-1 && comboBox2.SelectedIndex !=-1)
            {
                start_lbl.Text = "00:00:00";
                end_lbl.Text = "00:00:00";
                pause_lbl.Text = "00:00:00";
                // Start time is shown to the second, with hours, minutes and seconds taken from
                // one reading of the clock.
                DateTime now = DateTime.Now;
                ora = now.Hour;
                perc = now.Minute;
                mperc = now.Second;
                // Seconds since midnight, taken from the wall clock. Example: 14:05:09 gives 9 +
                // 5*60 + 14*3600 = 50709, which TimeSpan formats back to "14:05:09".
                starttime =
                    mperc
                    + perc * 60
                    + ora * 60 * 60;
                time_start = TimeSpan.FromSeconds(starttime);
                start_lbl.Text = time_start.ToString(@"hh\:mm\:ss");
                // The elapsed counter restarts from zero on every start, so each saved entry
                // covers a single run.
                if (sec != 0)
                {
                    sec = 0;
                }
                ShowTime();
                timer1.Enabled = true;
                // START is disabled while timing so that a second start cannot reset sec in the
                // middle of a run. END and SAVE and CLEAR turn it back on.
                button1.Enabled = false;
                // The user name file is only written when a name has been entered. An empty box
                // keeps the previously stored name.
                if (textBox1.Text != "")
                {
                    workingDirectory = System.Environment.CurrentDirectory;
                            //Write username in txt
                            using (var fs = System.IO.File.Open(workingDirectory + "\\ABC_Measurement_UserName.txt", FileMode.OpenOrCreate))
                                using (var sw = new System.IO.StreamWriter(fs))
                                {
                                    FileInfo fi = new FileInfo(workingDirectory + "\\ABC_Measurement_UserName.txt");
                                    fi.Attributes &= ~FileAttributes.Hidden; 
                                    sw.WriteLine(textBox1.Text);
                                    sw.Flush();
                                    fi.Attributes = FileAttributes.Hidden;
                                }
                }
            }
            else
            {

            }
        }

        private void comboBox1_Click(object sender, EventArgs e)
        {
            // Rebinding the role list on click keeps comboBox1 filled from Categories. The task
            // list is then rebuilt for whichever role is selected.
            comboBox1.DataSource = Categories;
            comboBox1.DisplayMember = "Name";
            comboBox2.Items.Clear();
            // The task list always follows the currently selected role, and items are added as
            // Subcat objects shown through their Name.
            cat = (Category)comboBox1.SelectedItem;
            foreach (var subcat in cat.subcats)
            {
                comboBox2.Items.Add(subcat);
                
            }
            comboBox2.DisplayMember = "Name";
        }

        private void comboBox2_Click(object sender, EventArgs e)
        {
           


        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On a role change, the task list is cleared and refilled for the new role. Clearing
            // Text removes a stale task name from a previous role.
            comboBox1.DataSource = Categories;
            comboBox1.DisplayMember = "Name";
            comboBox2.Items.Clear();
            comboBox2.Text = "";
            cat = (Category)comboBox1.SelectedItem;
            foreach (var subcat in cat.subcats)
            {
                comboBox2.Items.Add(subcat);
            }
            comboBox2.DisplayMember = "Name";
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void Form_Shown(object sender, EventArgs e)
        {
         
            workingDirectory = System.Environment.CurrentDirectory;
            // OpenOrCreate creates an empty log file on first run, so reading never fails because
            // the file is missing.
            using (var fs = System.IO.File.Open(workingDirectory + "\\ABC_Measurement_Timer.txt", FileMode.OpenOrCreate))
                using (var sr = new StreamReader(fs))
                {
                    FileInfo fi = new FileInfo(workingDirectory + "\\ABC_Measurement_Timer.txt");
                    fi.Attributes &= ~FileAttributes.Hidden;
                    // The grid is filled only when the log file has content. An empty or newly
                    // created file leaves the grid unbound.
                    if (fi.Length != 0)
                    {
                        // These column names become the grid headers and the Excel export headers.
                        // The order must match the field order written in button3_Click.
                        string[] columns = { "Category", "Task", "Date", "Time","UserName" };
                        DataTable dt = new DataTable();

                        foreach (string cols in columns)
                        {
                            dt.Columns.Add(cols);
                        }
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            DataRow dr = dt.NewRow();
                            string[] values = line.Split(',');
                            if (values.Length > columns.Length)
                            {
                                int extra = values.Length - columns.Length;
                                // Assumes any extra commas belong to the Task name. The first
                                // field stays Category and the last three stay Date, Time and
                                // UserName. Example: "Cat,Scan,post,05\03\2024,00:01:10,jd" splits
                                // into 6 values, so extra = 1 and Task becomes "Scan,post".
                                values = new[] { values[0], string.Join(",", values, 1, extra + 1), values[extra + 2], values[extra + 3], values[extra + 4] };
                            }

                            // Each value goes into the column at its position. A line with fewer
                            // than five fields leaves the remaining columns empty.
                            for (int i = 0; i < values.Length; i++)
                            {
                                dr[i] = values[i];
                            }
                            dt.Rows.Add(dr);
                        }
                        sr.Close();
                        
                        dataGridView1.DataSource = dt;

                    }
                    
                    // The user name is read from the first line of its own file in the working
                    // directory. If that file is empty, ReadLine gives null and the text box stays
                    // empty.
                    using (var f = System.IO.File.Open(workingDirectory + "\\ABC_Measurement_UserName.txt", FileMode.OpenOrCreate))
                    using (var s = new StreamReader(f))
                    {
                        
                        FileInfo s1 = new FileInfo(workingDirectory + "\\ABC_Measurement_UserName.txt");
                        s1.Attributes &= ~FileAttributes.Hidden;
                        string ID = s.ReadLine();
                        textBox1.Text = ID;
                        s1.Attributes = FileAttributes.Hidden;

                    }
                    
                }
      

        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            // Only today's entries are exported. The date is taken once so that every row is
            // compared against the same day.
            dateTime = DateTime.Today;
            workingDirectory = System.Environment.CurrentDirectory;
            using (var fbd = new FolderBrowserDialog())
            {
                DialogResult result = fbd.ShowDialog();

                // Export only proceeds when the user confirms a folder that has a non-blank path.
                // Cancelling does nothing.
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    exportFolder = fbd.SelectedPath;
                    Microsoft.Office.Interop.Excel.Application excel;
                    Microsoft.Office.Interop.Excel._Workbook workbook;
                    Microsoft.Office.Interop.Excel._Worksheet worksheet = null;

                    excel = new Microsoft.Office.Interop.Excel.Application();
                    workbook = excel.Workbooks.Add(Type.Missing);
                    // The Excel window is made visible while the sheet is filled, so the user sees
                    // the export happen.
                    excel.Visible = true;
                    worksheet = workbook.Sheets[1];
                    worksheet = workbook.ActiveSheet;
                    worksheet.Name = "Results";
                    
                    for (int i = 1; i < dataGridView1.Columns.Count + 1; i++)
                    {
                        // Grid column j maps to Excel column j + 1, and headers take the grid's
                        // own column names.
                        worksheet.Cells[1, i] = dataGridView1.Columns[i - 1].HeaderText;
                    }
                    // counter is shared with the rest of the form, so it is reset here to make
                    // every export start writing at row 2.
                    counter = 0;
                    // Stops one row short because the grid's final row is the empty new-row
                    // placeholder. Reading that row's cell Value would give null.
                    for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                    {
                        // A row is exported only when its Date text equals today's date written
                        // with the same format string that button3_Click uses when it saves. If
                        // either format string changes, the other must change with it, or no rows
                        // will match.
                        if (dataGridView1.Rows[i].Cells[2].Value.ToString() == dateTime.ToString("dd\\\\MM\\\\yyy"))
                        {

                            for (int j = 0; j < dataGridView1.Columns.Count; j++)
                            {
                                // Excel cells are 1-based and row 1 holds the headers, so matched
                                // rows start at row counter + 2. Matched rows are packed together
                                // without gaps, even when other dates sit between them in the
                                // grid.
                                worksheet.Cells[counter + 2, j + 1] = dataGridView1.Rows[i].Cells[j].Value.ToString();

                            }
                            counter++;
                        }
                    }

                    // The third argument of SaveAs is the workbook open password. The file name is
                    // the month name, a dot, the day, then the user name, for example "March.5
                    // jd.xlsx", placed in the chosen folder.
                    workbook.SaveAs(exportFolder + "/" + dateTime.ToString("MMMM\\.d")+ " " + textBox1.Text + ".xlsx", Type.Missing,
                    "<workbook-password>", Type.Missing, Type.Missing, Type.Missing,
                    Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    
                    // Excel is quit only after SaveAs returns. If SaveAs throws, the Excel process
                    // started above stays open.
                    excel.Quit();
                    
                }
            }


        }

        /// <summary>
        /// Releases a COM object from the Excel interop and forces a garbage collection. Any
        /// failure is shown to the user instead of being thrown.
        /// </summary>
        private void releaseObject(object obj)
        {

            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);

                // Setting the parameter to null only affects this local copy and not the caller's
                // reference.
                obj = null;
            }

            catch (Exception ex)

            {

                obj = null;

                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());

            }

            finally

            {

                GC.Collect();

            }

        }

            private void button3_Click(object sender, EventArgs e)
        {
        
                DateTime now = DateTime.Now;
                ora = now.Hour;
                perc = now.Minute;
                mperc = now.Second;
                // Seconds since midnight at the moment of stopping, built the same way as
                // starttime. This value only feeds end_lbl. The saved duration comes from the tick
                // counter, not from endtime minus starttime.
                endtime =
                    mperc
                    + perc * 60
                    + ora * 60 * 60;
                end_start = TimeSpan.FromSeconds(endtime);
                end_lbl.Text = end_start.ToString(@"hh\:mm\:ss");
                timer1.Enabled = false;
                button2.Text = "PAUSE";
                // Stopping re-enables START so that a new entry can be timed.
                if (!button1.Enabled)
                {
                    button1.Enabled = true;
                }

            // Files live in the process's current directory, so the log depends on where the
            // program was started from.
            workingDirectory = System.Environment.CurrentDirectory;
                dateTime = DateTime.Today;
                
                FileInfo fi = new FileInfo(workingDirectory + "\\ABC_Measurement_Timer.txt");
                fi.Attributes &= ~FileAttributes.Hidden;
                // Append adds the entry to the end of the log and creates the file if it does not
                // exist. Earlier entries are never rewritten.
                using (var fsx = System.IO.File.Open(workingDirectory + "\\ABC_Measurement_Timer.txt", FileMode.Append))
                    using (var sw = new StreamWriter(fsx))
                    {
                        // One line is written per finished entry, with fields in the order
                        // Category, Task, Date, Time, UserName. Form_Shown and the reload below
                        // both parse this order. Time is the elapsed time shown on the stopwatch
                        // label, not the end time of day. Commas are dropped from the user name, so
                        // that only the Task can hold extra ones.
                        sw.WriteLine(comboBox1.Text + "," + comboBox2.Text + "," + dateTime.ToString("dd\\\\MM\\\\yyy")
                            + "," + time_lbl.Text+ "," + textBox1.Text.Replace(",", ""));
                        sw.Flush();
                        fi.Attributes = FileAttributes.Hidden;
                    }
                // The log is re-read from disk after each save so that the grid shows the full
                // file, including the new line.
                fi.Attributes &= ~FileAttributes.Hidden;
                using (var fs = System.IO.File.Open(workingDirectory + "\\ABC_Measurement_Timer.txt", FileMode.OpenOrCreate)) 
                using (var sr = new StreamReader(fs))
                    { 
                        // Setting fi.Attributes above refreshed fi, so fi.Length here counts the
                        // line just appended.
                        if (fi.Length != 0)
                        {
                            string[] columns = { "Category", "Task", "Date", "Time","UserName" };
                            DataTable dt = new DataTable();

                            foreach (string cols in columns)
                            {
                            dt.Columns.Add(cols);
                            }
                            string line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                DataRow dr = dt.NewRow();
                                string[] values = line.Split(',');
                                if (values.Length > columns.Length)
                                {
                                    int extra = values.Length - columns.Length;
                                    // Rebuilds the line into exactly five fields in the same way
                                    // as Form_Shown. The first value is Category, the last three
                                    // are Date, Time and UserName, and everything between is
                                    // joined back with commas as Task.
                                    values = new[] { values[0], string.Join(",", values, 1, extra + 1), values[extra + 2], values[extra + 3], values[extra + 4] };
                                }

                                for (int i = 0; i < values.Length; i++)
                                {
                                    dr[i] = values[i];
                                   
                                }
                                dt.Rows.Add(dr);
                            }
                            sr.Close();
                            
                            // The DataTable is rebuilt from scratch and rebound, replacing the
                            // previous grid contents.
                            dataGridView1.DataSource = dt;
                        }
                        
                        fi.Attributes = FileAttributes.Hidden;
                   }
            
            
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (button2.Text == "PAUSE")
            {
                // Stopping the timer stops the tick count, so paused time is left out of the
                // elapsed duration.
                timer1.Enabled = false;
                DateTime now = DateTime.Now;
                ora = now.Hour;
                perc = now.Minute;
                mperc = now.Second;
                // Seconds since midnight when the pause was pressed, built the same way as
                // starttime. It is only displayed and is not subtracted from the duration
                // anywhere.
                pausetime =
                    mperc
                    + perc * 60
                    + ora * 60 * 60;
                pause_start = TimeSpan.FromSeconds(pausetime);
                pause_lbl.Text = pause_start.ToString(@"hh\:mm\:ss");
                button2.Text = "CONTINUE";
            }
            else
            {
                // Resuming re-enables the timer, and ticks continue adding to the same sec total.
                timer1.Enabled = true;
                button2.Text = "PAUSE";
            }
        }

        /// <summary>
        /// CLEAR stops the timer and zeroes the counter and labels without writing anything to the
        /// log.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            start_lbl.Text = "00:00:00";
            end_lbl.Text = "00:00:00";
            pause_lbl.Text = "00:00:00";
            timer1.Enabled = false;
            button2.Text = "PAUSE";
            sec = 0;
            ShowTime();
            if (!button1.Enabled)
            {
                button1.Enabled = true;
            }
        }

        private void ShowTime()
        {
            // TimeSpan with "hh" shows hours within a day, so an entry running 24 hours or more
            // would show only the remainder.
            time = TimeSpan.FromSeconds(sec);
            time_lbl.Text = time.ToString(@"hh\:mm\:ss");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick adds one second, because timer1.Interval is 1000 ms. The elapsed value
            // therefore counts ticks rather than measuring the clock, and it only advances while
            // the timer is enabled.
            sec++;
            ShowTime();
        }
    }
    
        
        
    }
