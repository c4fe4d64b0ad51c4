-- Schema of soundClips.accdb. The INSERTs give no column list and the readers use ordinals 0 to
-- 3, so the column order is fixed. hash is dataBaseRow.HashOf(word).
CREATE TABLE SoundClips (hash INTEGER, word TEXT, fileLocation TEXT, person TEXT);
INSERT INTO SoundClips VALUES (99162322, 'hello', 'SoundClipCollection/Sample/hello.wav', 'Sample');
INSERT INTO SoundClips VALUES (113318802, 'world', 'SoundClipCollection/Sample/world.wav', 'Sample');
