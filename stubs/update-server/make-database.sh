#!/bin/sh
# Stand-in for the update server's files: puts beside updateInfo.txt a database.db made from the
# main database given (for example the built Databases/database.db), its info date set to the date
# in updateInfo.txt. Serve this folder with: python3 -m http.server 8000 --bind 127.0.0.1
here=$(cd "$(dirname "$0")" && pwd)
date=$(cut -d/ -f1 "$here/updateInfo.txt")
cp "$1" "$here/database.db"
sqlite3 "$here/database.db" "UPDATE info SET data = '$date'"
