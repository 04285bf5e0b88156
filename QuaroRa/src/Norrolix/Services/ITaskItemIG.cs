/*
 * Declares a task item contract whose entry id is read-only while due, start and completed dates,
 * subject and body can be read and written.
 */
using System;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Services
{
  public interface ITaskItemIG
  {
    string PEntryId { get; }
    DateTime PDueDate { get; set; }
    DateTime PStartDate { get; set; }
    DateTime PDateCompleted { get; set; }
    string PSubject { get; set; }
    string PBody { get; set; }

  }
}
