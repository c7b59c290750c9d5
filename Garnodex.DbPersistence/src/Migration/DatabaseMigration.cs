/*
 * Finds and runs the database migrations exported through LxApp's composition container and
 * records which of them have run as ExecutedScript rows. CheckForMigrations reads the recorded
 * ids, skips recorded migrations that are not Repeatable, and pairs the rest with their Check
 * result. Migrate takes that list, runs the pairs marked true and records their ids as it goes.
 * When the ExecutedScript table is not yet installed, ids are held in ExecutedScripts instead, and
 * CommitExecutedScripts has to be called once the table exists to write them. Every read and write
 * goes through the ObjectPersistence passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.DbPersistence.Migration
{
    public class DatabaseMigration
    {
        private ObjectPersistence _OP;
        public DatabaseMigration(ObjectPersistence op)
        {
            _OP = op;
            
        }
        private List<Guid> _ExecutedScripts;
        /// <summary>
        /// A lazily created buffer of ids that could not be written because the ExecutedScript
        /// table was missing when Migrate started. Migrate clears it first thing, so it has to be
        /// committed before the next Migrate call.
        /// </summary>
        public List<Guid> ExecutedScripts
        {
            get
            {
                if (_ExecutedScripts == null)
                {
                    _ExecutedScripts = new List<Guid>();
                }
                return _ExecutedScripts;
            }
        }
        /// <summary>
        /// Writes one ExecutedScript row per buffered id and then empties the buffer. If a write
        /// throws, Clear is never reached, so the buffer keeps all its ids, including those already
        /// written.
        /// </summary>
        public void CommitExecutedScripts()
        {
            foreach(var id in ExecutedScripts)
            {
                _OP.CommitBaseObject(new ExecutedScript() { ScriptId = id });
            }
            ExecutedScripts.Clear();
        }
        /// <summary>
        /// Pairs every migration the modules export that has not been recorded as executed with the
        /// result of its Check (true: it has to run). Repeatable migrations are never recorded, so
        /// they are always checked.
        /// </summary>
        public IEnumerable<(bool, IDatabaseMigration)> CheckForMigrations()
        {
            var executed = new HashSet<Guid>();
            if (_OP.IsTableInstalled(typeof(ExecutedScript)))
            {
                foreach (var id in _OP.GetBaseObjectList<ExecutedScript>().ToList())
                {
                    var script = _OP.GetSimpleObject<ExecutedScript>(id);
                    // A row with no ScriptId is skipped instead of failing the whole scan.
                    if (script?.ScriptId != null)
                        executed.Add(script.ScriptId.Guid);
                }
            }

            var result = new List<(bool, IDatabaseMigration)>();
            foreach (var dm in LxApp.Instance.Composition.GetExportedValues<IDatabaseMigration>())
            {
                // A recorded id suppresses a migration only when it is not Repeatable. A
                // Repeatable migration whose id appears in the table is still checked.
                if (executed.Contains(dm.Id) && dm.ExecutionStyle != ExecutionStyle.Repeatable)
                    continue;
                result.Add((dm.Check(), dm));
            }
            return result;
        }
        public bool Migrate(IEnumerable<(bool,IDatabaseMigration)> migrations, IProgressBar progressBar, out string message)
        {
            ExecutedScripts.Clear();
            message = null;
            // count feeds progressBar.Max. The sequence is enumerated here and again by the loop,
            // which the List returned by CheckForMigrations supports.
            int count = migrations.Count();
            int pos = 0;
            bool retVal = true;
            LxId taskId = null;
            try
            {
                // Read once, before the loop. If a migration in this run creates the
                // ExecutedScript table, the ids that follow still go to the buffer.
                bool isExecutedScriptsInstalled = _OP.IsTableInstalled(typeof(ExecutedScript));
                // The critical task is opened only when its table exists. Without that table,
                // taskId stays null and both close calls are skipped.
                if (_OP.IsTableInstalled(typeof(CriticalTask)))
                    taskId = _OP.StartCriticalTask("Scripts", "Es werden SQL-Scripts ausgeführt");

                foreach (var (execute,dm) in migrations)
                {
                    bool recordExecutedScript = false;
                    if(execute)
                    {
                        var result = dm.Migrate();
                        // A failed migration throws, which ends the loop. Rows already written for
                        // earlier migrations in this run remain, and the catch reports the
                        // failure.
                        if (!result.State)
                            throw new Exception($"Failed to migrate ({dm.Id}): {result.Message}");
                        else
                        {
                            if (dm.ExecutionStyle != ExecutionStyle.Repeatable)
                                recordExecutedScript = true;
                        }
                    }
                    else
                    {
                        // When Check returned false and the migration is AlreadyExecuted, it is
                        // recorded as done without running, so it is never checked again. Any
                        // other migration that did not run stays unrecorded and is checked on the
                        // next run.
                        if (dm.ExecutionStyle == ExecutionStyle.AlreadyExecuted)
                            recordExecutedScript = true;
                    }
                    if(recordExecutedScript)
                    {
                        if(isExecutedScriptsInstalled)
                        {
                            _OP.CommitBaseObject(new ExecutedScript() { ScriptId = dm.Id });
                        }
                        else
                        {
                            ExecutedScripts.Add(dm.Id);
                        }
                    }
                    // Progress counts every pair, whether it ran or not. For example, with three
                    // pairs, after the second one Pos is 2 and Max is 3.
                    pos++;
                    if (progressBar != null)
                    {
                        progressBar.Pos = pos;
                        progressBar.Max = count;
                        progressBar.Text = dm.Name;
                    }
                }
                if (taskId != null)
                    _OP.CloseCriticalTask(taskId, true);
            }
            catch (Exception ex)
            {
                // The full exception text, including the migration id from the thrown message, is
                // returned through message. The critical task is closed as failed, false is
                // returned, and the buffered ids stay in ExecutedScripts.
                message = ex.ToString();
                if (taskId != null)
                    _OP.CloseCriticalTask(taskId, false);
                retVal = false;
            }
            return retVal;
        }
    }
}
