#!/usr/bin/env python3
"""The console's SQLite statements against its schema (issue 7's schema test; run by ConsoleRulesTests).

For every SQL statement that the console's SQLite code builds from string-table texts
(SqliteHelper parts, SqliteHelper2, SqliteHelper.SchemaAndLookups) the statement is rebuilt from the code's
concatenation of keys (dummy values where the code inserts run-time values), prepared and run with
dummy parameters on a fresh database made from the schema's group for that database, inside a
transaction that is rolled back. It checks that
  - every statement prepares and runs,
  - every '@name' in the statement is one of the parameters the code adds, and each added one is used,
  - every column the code reads by name (reader["..."]) is a column of the result.
The SQL Server twins (DatabaseHelper parts) are run the same way where their SQL is plain standard SQL
(statements with T-SQL-only words such as TOP or IDENTITY are skipped), as a check that twin keys agree.

    python3 check_sql.py [--src 002_CheckRideConsole/src] [--strings .../strings.txt] [--schema .../schema.sql]
"""
import argparse, os, re, sqlite3, sys

SRC = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', '..', '002_CheckRideConsole', 'src')
ap = argparse.ArgumentParser()
ap.add_argument('--src', default=SRC)
ap.add_argument('--strings', default=os.path.join(SRC, 'strings.txt'))
ap.add_argument('--extra', nargs='*', default=[], help='other tables of texts used by these statements')
ap.add_argument('--schema', default=os.path.join(SRC, 'schema.sql'))
ap.add_argument('-v', '--verbose', action='store_true')
args = ap.parse_args()

# ------------------------------------------------------------------ texts
TEXT = {}


def load(path):
    for line in open(path, encoding='utf-8'):
        line = line.rstrip('\n')
        if not line:
            continue
        k, v = line.split('\t', 1)
        out, i = [], 0
        while i < len(v):
            c = v[i]
            if c == '\\' and i + 1 < len(v):
                n = v[i + 1]
                out.append({'t': '\t', 'n': '\n', '\\': '\\'}.get(n, '\\' + n))
                i += 2
            else:
                out.append(c)
                i += 1
        TEXT[k] = ''.join(out)


for p in args.extra:
    if os.path.exists(p):
        load(p)
load(args.strings)
TAIL = {}
for k in TEXT:
    TAIL.setdefault(k[-5:], []).append(k)


def key(s):
    s = str(s)
    if s.startswith('-'):
        return s
    ks = [k for k in TAIL.get(s, []) if k.startswith('-19369') or k.startswith('-19370')]
    if len(ks) != 1:
        raise SystemExit('ambiguous or unknown key tail %s: %s' % (s, ks))
    return ks[0]


def t(s):
    return TEXT[key(s)]


class Lit(str):
    """A run-time value that the code puts into the statement."""


def build(parts):
    out = []
    for p in parts:
        if isinstance(p, Lit):
            out.append(str(p))
        else:
            out.append(t(p))
    return ''.join(out)


# ------------------------------------------------------------------ source helpers
KEYCALL = r'(?:global::)?StringLookup\.(?:zr|Get|GetString)\(\s*(-\d+)\s*\)'


def method(path, name, occ=0):
    src = open(os.path.join(args.src, path), encoding='utf-8-sig', errors='replace').read()
    starts = [m.start() for m in re.finditer(r'[\w\]>]\s+' + name + r'\s*\(', src)]
    i = starts[occ]
    m = re.search(r'\n\s*(?:public|private|internal)\s+(?:static\s+)?[\w\[\]<>]+\s+\w+\s*\(', src[i + 10:])
    return src[i:i + 10 + m.start()] if m else src[i:]


def params_in(path, name):
    b = method(path, name)
    return re.findall(r'(?:AddWithValue|new SQLiteParameter)\(\s*' + KEYCALL, b)


def readers_in(path, name, first=None):
    b = method(path, name)
    r = re.findall(r'\w+\[\s*' + KEYCALL + r'\s*\]', b)
    seen = []
    for k in r:
        if k not in seen:
            seen.append(k)
    return seen[:first] if first else seen


def concat_keys(path, name, start_marker, end_marker):
    b = method(path, name)
    b = b[b.index(start_marker):b.index(end_marker)]
    return re.findall(KEYCALL, b)


# ------------------------------------------------------------------ schema
def schema_groups():
    groups, cur = {}, None
    for line in open(args.schema, encoding='utf-8'):
        m = re.match(r'--\s*database:\s*(\w+)', line)
        if m:
            cur = m.group(1)
            groups[cur] = []
            continue
        if cur:
            groups[cur].append(line)
    return {g: ''.join(v) for g, v in groups.items()}


GROUPS = schema_groups()
DBS = {}
for g, sql in GROUPS.items():
    c = sqlite3.connect(':memory:', isolation_level=None)
    c.executescript(sql)
    DBS[g] = c

# ------------------------------------------------------------------ the statements
CHECKS = []   # (label, db, parts or [parts...], param keys or None, reader keys or [], flags)


def S(label, db, parts, params=None, readers=(), plain_readers=(), twin=False, setup=()):
    CHECKS.append(dict(label=label, db=db, parts=parts, params=params, readers=list(readers),
                       plain=list(plain_readers), twin=twin, setup=list(setup)))


L = Lit
ID, NAME, VER, DATE, TS = L('1'), L('Sample'), L('1.0'), L('2024-05-01'), L('2024-05-01 10:30')
Q = '03305'
M = 'main'

# ---- SqliteHelper.ScenarioInserts.cs
S('SqliteHelper.ScenarioInserts.InsertRecord insert', M, ['13852', NAME, '13985', TS, '14007'])
S('SqliteHelper.ScenarioInserts.InsertRecord new id', M, ['14010'], readers=['13929'])
S('SqliteHelper.ScenarioInserts.InsertRecord update', M,
  concat_keys('SqliteHelper.ScenarioInserts.cs', 'InsertRecord', 'sql = StringLookup.zr(-1936996500)', 'using (SQLiteCommand detailCommand'),
  params=params_in('SqliteHelper.ScenarioInserts.cs', 'InsertRecord'))
S('SqliteHelper.ScenarioInserts.RunUpdate', M, ['12576', '12529', L('2'), '12490', ID])
S('SqliteHelper.ScenarioInserts.SaveImage text', M, ['12708', '12558', ID], params=['12703'])
S('SqliteHelper.ScenarioInserts.SaveImage image', M, ['12643', '12558', ID], params=['12636'])
S('SqliteHelper.ScenarioInserts.InsertBatch', M, ['11823'], params=params_in('SqliteHelper.ScenarioInserts.cs', 'InsertBatch'))
# ---- SqliteHelper.ChecksAndConditions.cs
S('SqliteHelper.ChecksAndConditions.InsertRecords', M, ['10223'], params=params_in('SqliteHelper.ChecksAndConditions.cs', 'InsertRecords'))
S('SqliteHelper.ChecksAndConditions.InsertCompactRecords', M,
  concat_keys('SqliteHelper.ChecksAndConditions.cs', 'InsertCompactRecords', 'string query', 'string connectionString'),
  params=params_in('SqliteHelper.ChecksAndConditions.cs', 'InsertCompactRecords'))
# ---- SqliteHelper.SessionsAndDeletes.cs
_u = open(os.path.join(args.src, 'SqliteHelper.SessionsAndDeletes.cs'), encoding='utf-8-sig').read()
_parts = re.findall(r'-\d+', re.search(r'RowCommandParts\s*=\s*\{([^}]*)\}', _u).group(1))
_pkeys = re.findall(r'-\d+', re.search(r'RowParameterKeys\s*=\s*\{([^}]*)\}', _u).group(1))
S('SqliteHelper.SessionsAndDeletes.InsertRows', M, _parts, params=['11364'] + _pkeys)
S('SqliteHelper.SessionsAndDeletes.ReadPairs count', M, ['87913', ID])
S('SqliteHelper.SessionsAndDeletes.ReadPairs', M, ['98666', ID], readers=['00941', '00872'])
S('SqliteHelper.SessionsAndDeletes.UpdateValues', M, ['88116'], params=params_in('SqliteHelper.SessionsAndDeletes.cs', 'UpdateValues'))
S('SqliteHelper.SessionsAndDeletes.InsertEntry', M, ['87540'], params=params_in('SqliteHelper.SessionsAndDeletes.cs', 'InsertEntry'))
S('SqliteHelper.SessionsAndDeletes.InsertDetailedEntry', M, ['86972'], params=params_in('SqliteHelper.SessionsAndDeletes.cs', 'InsertDetailedEntry'))
S('SqliteHelper.SessionsAndDeletes.SaveBatch', M, ['86435'], params=params_in('SqliteHelper.SessionsAndDeletes.cs', 'SaveBatch'))
for lab, k in [('DeleteItem2', '86561'), ('DropTable2', '86549'), ('ExecuteStatement', '85709'),
               ('DropPageTable', '85639'), ('DropSettingsTable', '85620'), ('DropMarkTable', '85814'),
               ('DropNoteTable', '85740'), ('ExecuteTableCommand', '85934')]:
    S('SqliteHelper.SessionsAndDeletes.' + lab, M, [k, ID])
S('SqliteHelper.SessionsAndDeletes.ReadCount', M, ['85862', L('admin'), Q], readers=['03518'])
# ---- SqliteHelper.StepsAndChecks.cs
S('SqliteHelper.StepsAndChecks.TryLoadColumns 1', M, ['01433', NAME, Q], readers=['03518'])
S('SqliteHelper.StepsAndChecks.TryLoadColumns 2', M, ['00552', ID, '00538', L('Check 1'), Q], readers=['00499'])
S('SqliteHelper.StepsAndChecks.TryLoadColumns 3', M, ['00450', ID, '00671', L('2')], readers=['00630', '00578'])
S('SqliteHelper.StepsAndChecks.ReadRecords count', M, ['00605', ID])
S('SqliteHelper.StepsAndChecks.ReadRecords', M, ['00793', ID, '00728'], readers=readers_in('SqliteHelper.StepsAndChecks.cs', 'ReadRecords'))
S('SqliteHelper.StepsAndChecks.ReadExtendedRecords count', M, ['00436', ID, '00728'])
S('SqliteHelper.StepsAndChecks.ReadExtendedRecords', M, ['00325', ID, '00728'],
  readers=readers_in('SqliteHelper.StepsAndChecks.cs', 'ReadExtendedRecords'))
# ---- SqliteHelper.Scenarios.cs
S('SqliteHelper.Scenarios.ReadStringValue', M, ['01433', NAME, '14463', VER, Q], readers=['03518'])
S('SqliteHelper.Scenarios.TryGetRecord', M, ['14420', NAME, '14595', VER, Q], readers=readers_in('SqliteHelper.Scenarios.cs', 'TryGetRecord'))
S('SqliteHelper.Scenarios.GetRowsJoined count', M, ['97260', ID])
S('SqliteHelper.Scenarios.GetRowsJoined', M, ['98852', ID], readers=readers_in('SqliteHelper.Scenarios.cs', 'GetRowsJoined'))
S('SqliteHelper.Scenarios.TryGetAllRows count', M, ['96435'])
S('SqliteHelper.Scenarios.TryGetAllRows', M, ['96357'], readers=readers_in('SqliteHelper.Scenarios.cs', 'TryGetAllRows'))
S('SqliteHelper.Scenarios.TryGetAllRows (import db)', 'import', ['96357'], readers=readers_in('SqliteHelper.Scenarios.cs', 'TryGetAllRows'))
S('SqliteHelper.Scenarios.TryLoadSettings', M, ['14420', NAME, '14463', VER, '14584'],
  readers=readers_in('SqliteHelper.Scenarios.cs', 'TryLoadSettings'))
S('SqliteHelper.Scenarios.ReadAttributes', M, ['14420', NAME, Q], readers=readers_in('SqliteHelper.Scenarios.cs', 'ReadAttributes'))
S('SqliteHelper.Scenarios.ReadFirstInt', M, ['14537', NAME, Q], readers=['03518'])
S('SqliteHelper.Scenarios.TryCheckEntry', M, ['03313', L('admin'), Q], readers=readers_in('SqliteHelper.Scenarios.cs', 'TryCheckEntry'))
S('SqliteHelper.Scenarios.LoadImageResources text', 'import', ['96583', ID], readers=['14668'])
S('SqliteHelper.Scenarios.LoadImageResources image', 'import', ['96570', ID])
S('SqliteHelper.Scenarios.LoadTextAndImage text', M, ['14744', NAME, '14584'], readers=['14668'])
S('SqliteHelper.Scenarios.LoadTextAndImage image', M, ['13861', NAME, '14584'])
S('SqliteHelper.Scenarios.ReadJoinedRows', M, ['98666', ID], readers=['00941', '00872'])
# ---- SqliteHelper.FlightLog.cs (parts built from texts)
S('SqliteHelper.FlightLog.ReadKeyValueRows', M, ['83292', '01272', ID, '83352'], plain_readers=['Id', 'Dpt'])
S('SqliteHelper.FlightLog.ReadRecordRows', M, ['82635', '82718', L('Samp'), '82858'],
  readers=readers_in('SqliteHelper.FlightLog.cs', 'ReadRecordRows'))
S('SqliteHelper.FlightLog.ReadNameColumn(true)', M, ['83040'], plain_readers=['VarName'])
S('SqliteHelper.FlightLog.ReadNameColumn(true) count', M, ['93144'])
S('SqliteHelper.FlightLog.ReadNameColumn(false)', M, ['82935'], plain_readers=['VarName'])
S('SqliteHelper.FlightLog.ReadNameColumn(false) count', M, ['93032'])
S('SqliteHelper.FlightLog.ReadPairList', M, ['82228'], readers=['04999'], plain_readers=['VarName'])
S('SqliteHelper.FlightLog.ReadPairList count', M, ['93278'])
S('SqliteHelper.FlightLog.ReadNames(true)', M, ['82318'], readers=['04980'])
S('SqliteHelper.FlightLog.ReadNames(true) count', M, ['93209'])
S('SqliteHelper.FlightLog.ReadNames(false)', M, ['82480'], readers=['04980'])
S('SqliteHelper.FlightLog.ReadNames(false) count', M, ['92343'])
S('SqliteHelper.FlightLog.ReadNamedPairs', M, ['97914'], readers=['04980', '04931'])
S('SqliteHelper.FlightLog.ReadNamedPairs count', M, ['92266'])
_fr = readers_in('SqliteHelper.FlightLog.cs', 'QueryFilteredRows')
for b, c in [(True, True), (False, False), (True, False), (False, True)]:
    parts = ['98266', '92467', L('Pilot A'), Q]
    if b:
        parts += ['92437', L('C172'), Q]
    if c:
        parts += ['92398', L('Instructor B'), Q]
    parts += ['92615', L('2024-05-01 00:00'), Q, '98206', L('2024-05-31 23:59'), Q, '98319']
    S('SqliteHelper.FlightLog.QueryFilteredRows B=%s C=%s' % (b, c), M, parts, readers=_fr)
    cparts = ['98273', '98239', L('2024-05-01 00:00'), Q, '98206', L('2024-05-31 23:59'), Q, '98167', L('Pilot A'), Q]
    if b:
        cparts += ['98387', L('C172'), Q]
    if c:
        cparts += ['98347', L('Instructor B'), Q]
    S('SqliteHelper.FlightLog.QueryFilteredRows count B=%s C=%s' % (b, c), M, cparts)
S('SqliteHelper.FlightLog.InsertRecord', M, ['92636'], params=params_in('SqliteHelper.FlightLog.cs', 'InsertRecord'))
S('SqliteHelper.FlightLog.RemoveByKey', M, ['97652', L('2024-05-01 10:30'), '97826', L('Pilot A'), Q])
S('SqliteHelper.FlightLog.RemoveByFilter', M, ['97852', L('Pilot A'), '97771', L('2024-01-01 00:00'), Q])
S('SqliteHelper.FlightLog.SaveRecord', M, ['96970', '96944'], params=['97518', '97533'])
S('SqliteHelper.FlightLog.SaveRecord (third)', M, ['96970', '96944', '96884'], params=['97518', '97533', '97741'])
# ---- SqliteHelper.UsersAndSessions.cs
_tor = 'SqliteHelper.UsersAndSessions.cs'
S('SqliteHelper.UsersAndSessions.FetchFilteredRecords', M, ['86089', '86035'], readers=readers_in(_tor, 'FetchFilteredRecords'))
S('SqliteHelper.UsersAndSessions.FetchFilteredRecords where', M, ['86069', L("IsAdmin = '1'"), '01230', '86035'],
  readers=readers_in(_tor, 'FetchFilteredRecords'))
S('SqliteHelper.UsersAndSessions.FetchRecordSummaries', M, ['85093', '85211', ID, '85172'], readers=readers_in(_tor, 'FetchRecordSummaries'))
S('SqliteHelper.UsersAndSessions.FetchSingleRecord', M,
  concat_keys(_tor, 'FetchSingleRecord', 'sSELECT = StringLookup', 'sSELECT = sSELECT +')
  + ['85211', ID, '84870', NAME, '84882', DATE, Q], readers=readers_in(_tor, 'FetchSingleRecord'))
S('SqliteHelper.UsersAndSessions.FetchNameValuePairs', M, ['85988', '85211', ID, '85172'], readers=readers_in(_tor, 'FetchNameValuePairs'))
S('SqliteHelper.UsersAndSessions.DeleteDependents', M, ['84842', ID])
S('SqliteHelper.UsersAndSessions.InsertRecordBatch', M, ['87254'], params=params_in(_tor, 'InsertRecordBatch'))
S('SqliteHelper.UsersAndSessions.UpdateRecordStatus', M, ['85087'], params=params_in(_tor, 'UpdateRecordStatus'))
S('SqliteHelper.UsersAndSessions.FetchColumnValues', M, ['84976', ID], readers=readers_in(_tor, 'FetchColumnValues'))
S('SqliteHelper.UsersAndSessions.ExecuteUpdateField', M, ['84110', ID, '84084', TS, Q])
S('SqliteHelper.UsersAndSessions.RunKeyedCommand', M, ['84297', ID, '84084', TS, Q])
S('SqliteHelper.UsersAndSessions.UpdateFieldWhere', M, ['84229', L('New text'), '84210', ID, '84084', TS, Q])
S('SqliteHelper.UsersAndSessions.DeleteRecord', M, ['84297', ID])
S('SqliteHelper.UsersAndSessions.DeleteByName', M, ['84110', ID])
S('SqliteHelper.UsersAndSessions.DeleteIfPresent', M, ['84426', ID])
S('SqliteHelper.UsersAndSessions.DeleteItem', M, ['84406', ID])
S('SqliteHelper.UsersAndSessions.SaveEntryRecord', M, ['84328'], params=params_in(_tor, 'SaveEntryRecord'))
S('SqliteHelper.UsersAndSessions.SetFlagValue', M, ['84459'], params=params_in(_tor, 'SetFlagValue'))
S('SqliteHelper.UsersAndSessions.FetchFirstValue', M, ['83598', ID, '84870', NAME, '84882', DATE, Q], readers=['83753'])
S('SqliteHelper.UsersAndSessions.FetchScalarText', M, ['83769', ID, '83711', TS, Q], readers=['83753'])
S('SqliteHelper.UsersAndSessions.FetchTextField', M, ['83928', ID, '84870', NAME, '84882', DATE, Q], readers=['83825'])
S('SqliteHelper.UsersAndSessions.FetchRecordFields', M, ['84039', ID, '84870', NAME, '84882', DATE, Q],
  readers=readers_in(_tor, 'FetchRecordFields'))
# ---- SqliteHelper.SchemaAndLookups.cs (schema helpers; sample arguments as SeedDefaultRecords would pass them)
S('SqliteHelper.SchemaAndLookups.CheckQueryReadable', M, ['97186', L('FlightLog')])
S('SqliteHelper.SchemaAndLookups.RowExists', M, ['97213', L('Duration'), '03140', L('FlightLog'), '97155'])
S('SqliteHelper.SchemaAndLookups.DropTable (create)', M, ['03067', L('NewTable'), '97172', '97130'])
S('SqliteHelper.SchemaAndLookups.InsertRow (index)', M, ['03259', '04140', '03223', '04891', '03228', '04103', '03182'],
  setup=['DROP INDEX IF EXISTS IX_FlightStart'])
S('SqliteHelper.SchemaAndLookups.UpsertRow', M, [['03159', L('FlightLog'), '03364', L('Extra'), '03384', '97245'],
                             ['03392', L('FlightLog'), '03342', L('Extra'), '03346', Q, L('x'), Q]])
S('SqliteHelper.SchemaAndLookups.ReadFirstRecord', 'import', ['97367'], readers=readers_in('SqliteHelper.SchemaAndLookups.cs', 'ReadFirstRecord'))
S('SqliteHelper.SchemaAndLookups.ReplaceAndReinsert', M, ['03478', ID], readers=['03395'])
S('SqliteHelper.SchemaAndLookups.ListValues', M, ['02620', '02649'], readers=['02871'])
S('SqliteHelper.SchemaAndLookups.ListValues filtered', M, ['02553', '02669', ID, '03384', '02681', '02649'], readers=['02871'])
# ---- SqliteHelper2.cs (SqliteHelper2)
_r = 'SqliteHelper2.cs'
for verbose in ('91226', '91185'):
    S('SqliteHelper2.ReadRowSummary ' + verbose, 'nav', ['91041', '90985', '91205', L('KJFK'), verbose],
      readers=readers_in(_r, 'ReadRowSummary'))
S('SqliteHelper2.TryReadThreeValues', 'nav', ['90300', '91205', L('KJFK'), Q], readers=readers_in(_r, 'TryReadThreeValues'))
for mode in ('90551', '90473'):
    S('SqliteHelper2.FindNearestEntry ' + mode, 'nav',
      ['90237', '90431', '90391', L('40.1'), '90346', L('41.1'), '90567', L('-74.3'), '90591', L('-73.3'), mode, '90697'],
      readers=readers_in(_r, 'FindNearestEntry'))
S('SqliteHelper2.TryReadWithFlag', 'alerts', ['90678', '91205', L('KJFK'), Q, '90607', L('04L'), Q],
  readers=readers_in(_r, 'TryReadWithFlag'))
S('SqliteHelper2.TryReadValuesAndFlag', 'alerts', ['38928', '91205', L('KJFK'), Q, '90607', L('04L'), Q],
  readers=readers_in(_r, 'TryReadValuesAndFlag'))
S('SqliteHelper2.TryReadScaledValues', 'nav', ['39101', '39034', L('11030'), '38996', L('JFK'), Q],
  readers=readers_in(_r, 'TryReadScaledValues'))
S('SqliteHelper2.TryReadScaledValuesExtended', 'nav', ['39142', '39034', L('11030'), '39337', L('IJFK'), Q],
  readers=readers_in(_r, 'TryReadScaledValuesExtended'))
S('SqliteHelper2.TryReadScaledAlternate', 'nav', ['39294', '39034', L('11030'), '38447', L('JFK'), Q],
  readers=readers_in(_r, 'TryReadScaledAlternate'))
for db in ('eventlog', 'nav'):
    for kind, flt, order in [('1', '38561', '38506'), ('0', '38538', '38468')]:
        S('SqliteHelper2.GetFilteredRows %s %s' % (db, kind), db, ['38426', '90431', flt, L('KJ'), '38535', order],
          readers=readers_in(_r, 'GetFilteredRows'))
        S('SqliteHelper2.GetFilteredRows count %s %s' % (db, kind), db, ['38395', '90431', flt, L('KJ'), '38535'])
    S('SqliteHelper2.GetFilteredRows %s other' % db, db, ['38426', '90431'], readers=readers_in(_r, 'GetFilteredRows'))
_box = ['90391', L('12.5'), '90346', L('16.5'), '90567', L('98.5'), '90591', L('102.5')]
for meth, sel, cnt, frm, f1, f2, o1, o2 in [
        ('GetBoundedRows', '38696', '38678', '38640', '38649', '38609', '38827', '38785'),
        ('GetBoundedRowsAlternate', '38771', '37921', '37947', '37912', '37872', '37826', '37856'),
        ('GetBoundedRowsSimple', '38026', '38002', '37974', '38183', '38183', '38201', '38201')]:
    for f, o in [(f1, o1), (f2, o2)]:
        S('SqliteHelper2.%s' % meth, 'location', [sel, frm] + _box + [f, L('Ban'), '38535', o],
          readers=readers_in(_r, meth))
        S('SqliteHelper2.%s count' % meth, 'location', [cnt, frm] + _box + [f, L('Ban'), '38535'])
    S('SqliteHelper2.%s no filter' % meth, 'location', [sel, frm] + _box, readers=readers_in(_r, meth))

# ------------------------------------------------------------------ SQL Server twins (standard SQL only)
_e = 'DatabaseHelper.SessionsAndDeletes.cs'
S('twin DatabaseHelper.ScenarioInserts.InsertBasicRecords', M, ['11823'], params=params_in('DatabaseHelper.ScenarioInserts.cs', 'InsertBasicRecords'), twin=True)
S('twin DatabaseHelper.ScenarioInserts.InsertFullRecords', M, ['10223'], params=params_in('DatabaseHelper.ScenarioInserts.cs', 'InsertFullRecords'), twin=True)
S('twin DatabaseHelper.ScenarioInserts.InsertSummaryRecords', M,
  concat_keys('DatabaseHelper.ScenarioInserts.cs', 'InsertSummaryRecords', 'sql = StringLookup', 'using (connection'),
  params=params_in('DatabaseHelper.ScenarioInserts.cs', 'InsertSummaryRecords'), twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.InsertDetailRows', M, concat_keys(_e, 'InsertDetailRows', 'q = global', 'using (SqlConnection'),
  params=params_in(_e, 'InsertDetailRows'), twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.QueryRecords count', M, ['87913', ID], twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.QueryRecords', M, ['98666', ID], readers=['00941', '00872'], twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.InsertRows', M, ['88116'], params=params_in(_e, 'InsertRows'), twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.InsertSummaryRows', M, ['87254'], params=params_in(_e, 'InsertSummaryRows'), twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.InsertAuditEntry', M, ['87540'], params=params_in(_e, 'InsertAuditEntry'), twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.InsertFullRecord', M, ['86972'], params=params_in(_e, 'InsertFullRecord'), twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.SaveSnapshot', M, ['86435'], params=params_in(_e, 'SaveSnapshot'), twin=True)
for lab, k in [('DeleteBatch', '86561'), ('PurgeTrace', '86549'), ('RemoveRecord2', '85709'), ('PurgeDetail', '85639'),
               ('PurgeSummary', '85620'), ('PurgeHeader', '85814'), ('PurgeFooter', '85740'), ('PurgeIndex', '85934')]:
    S('twin DatabaseHelper.SessionsAndDeletes.' + lab, M, [k, L('@start_id')], params=['@start_id'], twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.ReadFirstInt', M, ['85862', L('admin'), Q], readers=['03518'], twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.ReadRecordList', M, ['86089', L('@log_id')], params=['@log_id'], readers=readers_in(_e, 'ReadRecordList'), twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.ReadRecordList obs', M, ['86069', L("IsAdmin = '1'"), '01230', L('@log_id')], params=['@log_id'],
  readers=readers_in(_e, 'ReadRecordList'), twin=True)
S('twin DatabaseHelper.SessionsAndDeletes.ReadSummaryList', M, ['85988', '85211', ID, '85172'], readers=readers_in(_e, 'ReadSummaryList'), twin=True)
_g = 'DatabaseHelper.ScenarioTables.cs'
for meth, cnt, sel in [('LoadDetailRows', '00436', '00325'), ('LoadSummaryRows', '99302', '98475'),
                       ('LoadLegacyRows', '98529', '98742')]:
    S('twin DatabaseHelper.ScenarioTables.%s count' % meth, M, [cnt, ID, '00728'], twin=True)
    S('twin DatabaseHelper.ScenarioTables.%s' % meth, M, [sel, ID, '00728'], readers=readers_in(_g, meth), twin=True)
S('twin DatabaseHelper.ScenarioTables.ReadConcatenatedValues', M, ['98666', ID], readers=['00941', '00872'], twin=True)
S('twin DatabaseHelper.ScenarioTables.ReadRecordFields', M, ['98852', ID], readers=readers_in(_g, 'ReadRecordFields'), twin=True)
S('twin DatabaseHelper.ScenarioTables.HasRecord', M, ['01433', NAME, '14463', VER, Q], twin=True)
_f = 'DatabaseHelper.Scenarios.cs'
S('twin DatabaseHelper.Scenarios.QueryRecords', M, ['01092', '01272', ID, '01230', '02871'], readers=readers_in(_f, 'QueryRecords', 77), twin=True)
S('twin DatabaseHelper.Scenarios.QueryRecords extended', M, ['01092', '02681', '01272', ID, '01230', '02871'],
  readers=readers_in(_f, 'QueryRecords', 77), twin=True)
S('twin DatabaseHelper.Scenarios.ReadSingleRecord', M, ['01245', NAME, Q], readers=readers_in(_f, 'ReadSingleRecord'), twin=True)
S('twin DatabaseHelper.Scenarios.TryLoadSplitFields 1', M, ['01433', NAME, Q], readers=['03518'], twin=True)
S('twin DatabaseHelper.Scenarios.TryLoadSplitFields 2', M, ['00552', ID, '00538', L('Check 1'), Q], readers=['00499'], twin=True)
S('twin DatabaseHelper.Scenarios.TryLoadSplitFields 3', M, ['00450', ID, '00671', L('2')], readers=['00630', '00578'], twin=True)
S('twin DatabaseHelper.Scenarios.ReadRowArray count', M, ['00605', ID], twin=True)
S('twin DatabaseHelper.Scenarios.ReadRowArray', M, ['00793', ID, '00728'], readers=readers_in(_f, 'ReadRowArray'), twin=True)
_s = 'DatabaseHelper.FlightLog.cs'
S('twin DatabaseHelper.FlightLog.FindRecords', M, ['98266', '98239', L('2024-05-01 00:00'), Q, '98206', L('2024-05-31 23:59'), Q,
                                   '98167', L('Pilot A'), Q, '98387', L('C172'), Q, '98347', L('Instr B'), Q, '98319'],
  readers=readers_in(_s, 'FindRecords'), twin=True)
S('twin DatabaseHelper.FlightLog.SaveRecord', M, ['97482'], params=params_in(_s, 'SaveRecord'), twin=True)
S('twin DatabaseHelper.FlightLog.DeleteItem', M, ['97652', L('2024-05-01 10:30'), '97826', L('Pilot A'), Q], twin=True)
S('twin DatabaseHelper.FlightLog.DeleteEntry', M, ['97852', L('Pilot A'), '97771', L('2024-01-01 00:00'), Q], twin=True)
S('twin DatabaseHelper.FlightLog.UpdateRecord', M, ['96970', '96944', '96884'], params=['97518', '97533', '97741'], twin=True)
_d = 'DatabaseHelper.SchemaAndLookups.cs'
_src_d = open(os.path.join(args.src, _d), encoding='utf-8-sig').read()
_report_cols = re.findall(r'-\d+', re.search(r'ReportColumnKeys\s*=\s*new int\[\]\s*\{([^}]*)\}', _src_d).group(1))
S('twin DatabaseHelper.SchemaAndLookups.RunParameterizedCommand (index)', M,
  ['03259', '04140', '03223', '04891', '03228', '04103', '03182'], setup=['DROP INDEX IF EXISTS IX_FlightStart'], twin=True)
S('twin DatabaseHelper.SchemaAndLookups.VerifyAccount', M, ['03313', L('admin'), Q], readers=readers_in(_d, 'VerifyAccount'), twin=True)
S('twin DatabaseHelper.SchemaAndLookups.ProcessPendingRecords', M, ['03478', ID], readers=['03395'], twin=True)
S('twin DatabaseHelper.SchemaAndLookups.GetJoinedValues', M, ['02620', '02681', '02649'], readers=['02871'], twin=True)
S('twin DatabaseHelper.SchemaAndLookups.GetJoinedValues index', M, ['02553', '02669', ID, '03384', '02649'], readers=['02871'], twin=True)
S('twin DatabaseHelper.SchemaAndLookups.BuildReportRows', M, ['02839', '02767', '02989', '02871'], readers=_report_cols, twin=True)
S('twin DatabaseHelper.SchemaAndLookups.BuildReportRows no flag', M, ['02839', '02989', '02871'], readers=_report_cols, twin=True)
S('twin DatabaseHelper.SchemaAndLookups.BuildReportRows filter', M, ['03005', ID, '02915', '03518'], readers=_report_cols, twin=True)


# EnsureDefaults (DatabaseHelper.SchemaUpgrade.cs) run through UpdateTwoStatements on tables that lack the columns: the kinds and
# defaults must make valid ALTER/UPDATE statements (NVARCHAR kinds get quoted defaults)
def ensure_defaults_statements():
    bhr = open(os.path.join(args.src, 'DatabaseHelper.SchemaUpgrade.cs'), encoding='utf-8-sig').read()
    var = {}
    for m in re.finditer(r'string\s+(\w+)\s*=\s*' + KEYCALL + r';', bhr):
        var[m.group(1)] = TEXT[m.group(2)]
    var['secondaryDefault'] = TEXT['-1937005210']
    body = {}
    for name in ('EnsureDefaults', 'EnsureBaseEntries', 'EnsureSharedEntries'):
        i = bhr.index('void ' + name)
        body[name] = bhr[i:bhr.index('\n\t}', i)]
    calls = []

    def expand(name, env):
        for line in body[name].split('\n'):
            m = re.search(r'AddIfMissing\((\w+),\s*(?:' + KEYCALL + r'|(\w+)),\s*(\w+),\s*([\w.]+)\)', line)
            if m:
                tbl = env.get(m.group(1), var.get(m.group(1)))
                col = TEXT[m.group(2)] if m.group(2) else var[m.group(3)]
                kind = env.get(m.group(4), var.get(m.group(4)))
                dflt = '' if m.group(5) == 'string.Empty' else env.get(m.group(5), var.get(m.group(5)))
                calls.append((tbl, col, kind, dflt))
            m = re.search(r'(EnsureBaseEntries|EnsureSharedEntries)\(([^)]*)\);', line)
            if m and name == 'EnsureDefaults':
                a = [x.strip() for x in m.group(2).split(',')]
                names = ['table', 'primaryKind', 'primaryDefault', 'secondaryKind', 'secondaryDefault']
                expand(m.group(1), {n: var.get(x) for n, x in zip(names, a)})
            m = re.search(r'UpdateTwoStatements\((\w+),\s*(\w+),\s*(\w+),\s*string\.Empty\)', line)
            if m:
                calls.append((var[m.group(1)], var[m.group(2)], var[m.group(3)], ''))

    expand('EnsureDefaults', {})
    return calls


def update_two_statements(table, col, kind, value):
    a = t('03159') + table + t('03364') + col + t('03384') + kind
    b = t('03392') + table + t('03342') + col + t('03346')
    q = kind[:8] == t('03356')
    b += (t(Q) if q else '') + value + (t(Q) if q else '')
    return a, b


# ------------------------------------------------------------------ run
bad = 0
ok = 0
skipped = []


def run_one(c):
    db = DBS[c['db']]
    parts_list = c['parts'] if c['parts'] and isinstance(c['parts'][0], list) else [c['parts']]
    sqls = [build(p) for p in parts_list]
    errors = []
    if c['twin'] and any(re.search(r'\b(TOP|IDENTITY)\b', s) for s in sqls):
        skipped.append(c['label'])
        return None, sqls
    db.execute('BEGIN')
    try:
        for s in c['setup']:
            db.execute(s)
        for s in sqls:
            names = re.findall(r'[@:$](\w+)', re.sub(r"'[^']*'", '', s))
            if c['params'] is not None:
                given = [p if str(p).startswith('@') else TEXT[key(p)] for p in c['params']]
                missing = sorted(set('@' + n for n in names) - set(given))
                unused = sorted(set(given) - set('@' + n for n in names))
                if missing:
                    errors.append('parameters in SQL but not added by the code: %s' % missing)
                if unused and len(sqls) == 1:
                    errors.append('parameters added but not in SQL: %s' % unused)
            binds = {n: 1 for n in names}
            cur = db.execute(s, binds)
            cols = [d[0].lower() for d in (cur.description or [])]
            cur.fetchall()
            want = [TEXT[key(r)] for r in c['readers']] + c['plain']
            if want and s is sqls[-1]:
                miss = [w for w in want if w.lower() not in cols]
                if miss:
                    errors.append('columns read but not in the result: %s' % miss)
    except sqlite3.Error as e:
        errors.append('sqlite: %s' % e)
    finally:
        db.execute('ROLLBACK')
    return errors, sqls


for c in CHECKS:
    errors, sqls = run_one(c)
    if errors is None:
        continue
    if errors:
        bad += 1
        print('FAIL %-45s [%s]' % (c['label'], c['db']))
        for e in errors:
            print('     ' + e)
        for s in sqls:
            print('     SQL: ' + s[:600] + (' ...' if len(s) > 600 else ''))
    else:
        ok += 1
        if args.verbose:
            for s in sqls:
                print('ok   %-45s %s' % (c['label'], s[:160]))

# EnsureDefaults: each added column on a table that has only an id column
calls = ensure_defaults_statements()
tested = set()
for tbl, col, kind, dflt in calls:
    db = sqlite3.connect(':memory:', isolation_level=None)
    db.execute('CREATE TABLE %s (id INTEGER PRIMARY KEY)' % tbl)
    db.execute('INSERT INTO %s (id) VALUES (1)' % tbl)
    a, b = update_two_statements(tbl, col, kind, dflt)
    try:
        db.execute(a)
        db.execute(b)
        ok += 1
        tested.add(tbl)
        if args.verbose:
            print('ok   EnsureDefaults %s; %s' % (a, b))
    except sqlite3.Error as e:
        bad += 1
        print('FAIL EnsureDefaults %s.%s: %s\n     SQL: %s; %s' % (tbl, col, e, a, b))
    # the column must be one of the schema's columns of that table
    sch = DBS['main'].execute('SELECT name FROM pragma_table_info(?)', (tbl,)).fetchall()
    if col not in [r[0] for r in sch]:
        bad += 1
        print('FAIL EnsureDefaults adds %s.%s, which the schema does not have' % (tbl, col))

# INSERT ... VALUES without a column list: the values must follow the table's column order
for c in CHECKS:
    parts_list = c['parts'] if c['parts'] and isinstance(c['parts'][0], list) else [c['parts']]
    for p in parts_list:
        s = build(p)
        m = re.match(r'\s*INSERT INTO (\w+) VALUES \((.*)\)\s*$', s, re.S)
        if not m:
            continue
        vals = [v.strip().lstrip('@') for v in m.group(2).split(',')]
        cols = [r[1] for r in DBS[c['db']].execute('PRAGMA table_info(%s)' % m.group(1))]
        if vals != cols:
            bad += 1
            print('FAIL %s: VALUES do not follow the columns of %s' % (c['label'], m.group(1)))
        else:
            ok += 1

# the scenario row: the code indexes fields 0..76 of a Scenarios row (ExportTable -> InsertRecord,
# ApplyRecord, RefreshHistory), so the table's first 77 columns must be the ones QueryRecords reads, in order
_hdr = [TEXT[k] for k in _report_cols]
for db in ('main', 'import'):
    cols = [r[1] for r in DBS[db].execute('PRAGMA table_info(Scenarios)')][:77]
    if cols != _hdr:
        bad += 1
        print('FAIL Scenarios column order (%s) differs from the 77 columns the code reads' % db)
    else:
        ok += 1

print('%d statements ok, %d failed, %d SQL-Server-only statements skipped (%s); EnsureDefaults tables: %s'
      % (ok, bad, len(skipped), ', '.join(skipped) or '-', ', '.join(sorted(tested))))
sys.exit(1 if bad else 0)
