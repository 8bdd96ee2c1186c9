/*
 * Declares delegate types for KntEvent, UsChangeEvent and UslugiCykliczneEvent handlers; the last
 * one types UslugiCykliczneWorker's event.
 */
using Meltalix.Data.Items;

namespace Common.CRM.Events
{
    public delegate void KntEventHandler(object sender, KntEvent e);

    public delegate void UsChangeEventHandler(object sender, UsChangeEvent e);

    public delegate void UslugiCykliczneDelegate(UslugiCykliczneEvent e);
}
