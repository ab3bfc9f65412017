-- Stand-in for the results feed that fills the Elector database in production: one small sample
-- election on 2026-10-19. Load it after src/schema.sql. Riding datafeed IDs run 1..N and every
-- riding has candidates, as FormMain needs.
DELETE FROM elc_candidates WHERE cnd_date = '2026-10-19';
DELETE FROM elc_riding WHERE rdg_date = '2026-10-19';
DELETE FROM elc_party WHERE prt_date = '2026-10-19';
DELETE FROM elc_election_date WHERE dte_date = '2026-10-19';

INSERT INTO elc_election_date (dte_date) VALUES ('2026-10-19');

INSERT INTO elc_party (prt_date, prt_datafeedChar, prt_main) VALUES
  ('2026-10-19', 'C', 1),
  ('2026-10-19', 'L', 1),
  ('2026-10-19', 'N', 1),
  ('2026-10-19', 'G', 0),
  ('2026-10-19', 'I', 0);

INSERT INTO elc_riding (rdg_date, rdg_datafeedID, rdg_ridingname_1, rdg_totalpolls) VALUES
  ('2026-10-19', 1, 'Harbour North', 180),
  ('2026-10-19', 2, 'Harbour South', 210),
  ('2026-10-19', 3, 'Lakeshore', 150),
  ('2026-10-19', 4, 'Pine Valley', 240),
  ('2026-10-19', 5, 'River Heights', 195),
  ('2026-10-19', 6, 'Stonebridge', 120);

-- Every main party runs in every riding; G runs in all but River Heights, I only in Lakeshore.
INSERT INTO elc_candidates (cnd_date, cnd_ridingID, cnd_partyID)
  SELECT '2026-10-19', R.id, P.id FROM elc_riding R, elc_party P
  WHERE R.rdg_date = '2026-10-19' AND P.prt_date = '2026-10-19'
    AND (P.prt_main = 1
      OR (P.prt_datafeedChar = 'G' AND R.rdg_datafeedID <> 5)
      OR (P.prt_datafeedChar = 'I' AND R.rdg_datafeedID = 3));
