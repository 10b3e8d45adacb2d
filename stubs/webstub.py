#!/usr/bin/env python3
"""Stand-in for VocabTest's two web services, run as an HTTP proxy on 127.0.0.1:PORT.

- wordlist-share.example: the word-list website; its lists are kept as files in FOLDER.
- api-pub.dictionary.com: the online dictionary; answers come from Debian's WordNet
  database (package wordnet-base, /usr/share/wordnet).
Any other host gets 404.

Usage: webstub.py PORT FOLDER
"""
import os
import sys
import urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape, quoteattr

WORDNET = "/usr/share/wordnet"
POS = [("noun", "noun"), ("verb", "verb"), ("adj", "adjective"), ("adv", "adverb")]
FILE_OF = {"n": "noun", "v": "verb", "a": "adj", "s": "adj", "r": "adv"}


def synset(pos_file, offset):
    """Reads one synset of data.<pos_file>: its words and pointers, its gloss."""
    with open(os.path.join(WORDNET, "data." + pos_file), "rb") as f:
        f.seek(offset)
        line = f.readline().decode("utf-8", "replace")
    fields, _, gloss = line.partition(" | ")
    parts = fields.split()
    count = int(parts[3], 16)
    words = [parts[4 + 2 * i].split("(")[0].replace("_", " ") for i in range(count)]
    at = 4 + 2 * count
    pointers = []
    for i in range(int(parts[at])):
        symbol, target, target_pos, source_target = parts[at + 1 + 4 * i: at + 5 + 4 * i]
        pointers.append((symbol, int(target), target_pos, int(source_target[:2], 16), int(source_target[2:], 16)))
    return words, pointers, gloss.strip()


def lookup(word):
    """The senses of a word: [(part of speech, gloss, examples, synonyms, antonyms)]."""
    key = word.strip().lower().replace(" ", "_")
    senses = []
    for pos_file, pos_name in POS:
        with open(os.path.join(WORDNET, "index." + pos_file), encoding="utf-8", errors="replace") as f:
            entry = next((l.split() for l in f if l.startswith(key + " ")), None)
        if not entry:
            continue
        for offset in entry[-int(entry[2]):]:
            words, pointers, gloss = synset(pos_file, int(offset))
            definition, *examples = [p.strip() for p in gloss.split(";")]
            examples = [e.strip('"') for e in examples if e.startswith('"')]
            lowered = [w.lower() for w in words]
            index = lowered.index(word.strip().lower()) + 1 if word.strip().lower() in lowered else 0
            antonyms = []
            for symbol, target, target_pos, source, target_word in pointers:
                if symbol == "!" and source in (0, index):
                    other = synset(FILE_OF[target_pos], target)[0]
                    antonyms.append(other[target_word - 1 if target_word else 0])
            synonyms = [w for w in words if w.lower() != word.strip().lower()]
            senses.append((pos_name, definition, examples, synonyms, antonyms))
    return senses


def define(word):
    senses = lookup(word)
    if not senses:
        return '<dictionary query=%s totalresults="0"></dictionary>' % quoteattr(word)
    seen = set()
    body = "".join("<def pos=%s>%s</def>" % (quoteattr(p), escape(d)) for p, d, _, _, _ in senses)
    for tag, n in (("ex", 2), ("syn", 3), ("ant", 4)):
        for sense in senses:
            for value in sense[n]:
                if (tag, value) not in seen:
                    seen.add((tag, value))
                    body += "<%s>%s</%s>" % (tag, escape(value), tag)
    return '<dictionary query=%s totalresults="%d"><entry headword=%s>%s</entry></dictionary>' % (
        quoteattr(word), len(senses), quoteattr(word), body)


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    folder = "."

    def reply(self, code, body, content_type="text/xml"):
        data = body if isinstance(body, bytes) else body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def target(self):
        url = urllib.parse.urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "")).split(":")[0]
        return host, url.path, urllib.parse.parse_qs(url.query)

    def do_GET(self):
        host, path, query = self.target()
        if host == "api-pub.dictionary.com" and path == "/v001" and query.get("type") == ["define"]:
            return self.reply(200, define(query.get("q", [""])[0]))
        if host != "wordlist-share.example":
            return self.reply(404, "Not found", "text/plain")
        if path == "/listwl.php":
            return self.reply(200, self.list_files())
        if path == "/remfile.php" and query.get("action") == ["yes"]:
            name = os.path.basename(query.get("file", [""])[0])
            file = os.path.join(self.folder, name)
            if name and os.path.isfile(file):
                os.remove(file)
                return self.reply(200, "The file '%s' has been deleted." % name, "text/plain")
            return self.reply(200, "The file '%s' is not there." % name, "text/plain")
        file = os.path.join(self.folder, os.path.basename(urllib.parse.unquote(path)))
        if os.path.isfile(file):
            with open(file, "rb") as f:
                return self.reply(200, f.read())
        self.reply(404, "Not found", "text/plain")

    def do_POST(self):
        host, path, _ = self.target()
        data = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if host != "wordlist-share.example" or path != "/upload_wl.php":
            return self.reply(404, "Not found", "text/plain")
        boundary = self.headers.get_param("boundary").encode()
        for part in data.split(b"--" + boundary):
            head, _, content = part.partition(b"\r\n\r\n")
            disposition = [l for l in head.decode("utf-8", "replace").split("\r\n") if l.lower().startswith("content-disposition")]
            if disposition and 'filename="' in disposition[0]:
                name = os.path.basename(disposition[0].split('filename="')[1].split('"')[0].replace("\\", "/"))
                with open(os.path.join(self.folder, name), "wb") as f:
                    f.write(content[:-2] if content.endswith(b"\r\n") else content)
                return self.reply(200, "Uploaded " + name, "text/plain")
        self.reply(400, "No file", "text/plain")

    def list_files(self):
        out = "<wordlists>"
        for name in sorted(os.listdir(self.folder)):
            try:
                root = ET.parse(os.path.join(self.folder, name)).getroot()
            except (ET.ParseError, IsADirectoryError):
                continue
            attrs = {"path": name, "words": str(len(root)), "level": root.get("level") or "0",
                     "creator": root.get("creator", ""), "version": root.get("version", ""), "url": root.get("url", "")}
            out += "<wl %s>%s</wl>" % (" ".join("%s=%s" % (k, quoteattr(v)) for k, v in attrs.items()),
                                       escape(root.get("listName", name)))
        return out + "</wordlists>"

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    Handler.folder = sys.argv[2]
    os.makedirs(Handler.folder, exist_ok=True)
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
