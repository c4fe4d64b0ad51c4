-- Schema of soundClips.accdb. The INSERTs give no column list and the readers use ordinals 0 to
-- 3, so the column order is fixed. hash is word.GetHashCode() as computed under Mono.
CREATE TABLE SoundClips (hash INTEGER, word TEXT, fileLocation TEXT, person TEXT);
INSERT INTO SoundClips VALUES (1035524988, 'hello', 'SoundClipCollection/Sample/hello.wav', 'Sample');
INSERT INTO SoundClips VALUES (1000072729, 'world', 'SoundClipCollection/Sample/world.wav', 'Sample');
